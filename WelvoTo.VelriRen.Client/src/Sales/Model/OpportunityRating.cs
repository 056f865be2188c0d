/*
 * Holds a rating's nullable id and its _info metadata, which Newtonsoft.Json reads and writes by
 * their JsonProperty names.
 */
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Sales.Model
{
    /// <summary>
    /// An opportunity rating.
    /// </summary>
    public class OpportunityRating
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
