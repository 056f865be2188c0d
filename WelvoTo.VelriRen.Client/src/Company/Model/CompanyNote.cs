/*
 * Maps a company note to and from JSON with Newtonsoft.Json; Id is nullable, so an unset id stays
 * null instead of zero.
 */
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Company.Model
{
    /// <summary>
    /// A note on a company.
    /// </summary>
    public class CompanyNote
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("text")]
        public string Text { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
