/*
 * Holds a product type's id, name and _info metadata, each bound by JsonProperty to its JSON name.
 */
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Procurement.Model
{
    /// <summary>
    /// A product type.
    /// </summary>
    public class ProductType
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
