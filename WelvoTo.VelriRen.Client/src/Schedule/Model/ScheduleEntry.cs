/*
 * Maps a schedule entry's JSON "id" and "_info" fields through Json.NET; Id stays null when "id"
 * is absent.
 */
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Schedule.Model
{
    /// <summary>
    /// A schedule entry.
    /// </summary>
    public class ScheduleEntry
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
