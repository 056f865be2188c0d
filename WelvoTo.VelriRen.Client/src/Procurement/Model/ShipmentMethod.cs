/*
 * Holds a shipment method's id, name and _info metadata, each bound by JsonProperty to its JSON
 * name.
 */
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Procurement.Model
{
    /// <summary>
    /// A shipment method.
    /// </summary>
    public class ShipmentMethod
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
