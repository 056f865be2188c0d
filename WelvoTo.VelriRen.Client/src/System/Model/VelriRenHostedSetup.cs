/*
 * Maps a hosted setup record to and from JSON, binding each property to its camel-case wire name
 * and the "_info" object to Info.
 */
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.System.Model
{
    /// <summary>
    /// A hosted screen setup.
    /// </summary>
    public class VelriRenHostedSetup
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        /// <summary>
        /// int? lets an absent screenId stay null rather than read as 0.
        /// </summary>
        [JsonProperty("screenId")]
        public int? ScreenId { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
