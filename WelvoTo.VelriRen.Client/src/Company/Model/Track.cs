/*
 * Binds a track to JSON with Newtonsoft.Json; it holds two separate nullable numbers, Id under
 * "id" and TrackId under "trackId".
 */
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Company.Model
{
    /// <summary>
    /// A track run for a contact.
    /// </summary>
    public class Track
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("trackId")]
        public int? TrackId { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
