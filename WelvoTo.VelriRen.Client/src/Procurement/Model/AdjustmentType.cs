/*
 * Holds an adjustment type's id and _info metadata, each bound by JsonProperty to its JSON name.
 */
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Procurement.Model
{
    /// <summary>
    /// An adjustment type.
    /// </summary>
    public class AdjustmentType
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
