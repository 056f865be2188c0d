/*
 * Carries one callback record to and from JSON; each JsonProperty ties a property to its wire
 * name, and "_info" maps to Info.
 */
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.System.Model
{
    /// <summary>
    /// An event callback.
    /// </summary>
    public class CallbackEntry
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("level")]
        public string Level { get; set; }

        /// <summary>
        /// int? lets an absent objectId read as null rather than 0.
        /// </summary>
        [JsonProperty("objectId")]
        public int? ObjectId { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
