/*
 * Holds an agreement's id and its _info metadata, each bound to its JSON key by a Newtonsoft
 * JsonProperty attribute.
 */
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Finance.Model
{
    /// <summary>
    /// An agreement.
    /// </summary>
    public class Agreement
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
