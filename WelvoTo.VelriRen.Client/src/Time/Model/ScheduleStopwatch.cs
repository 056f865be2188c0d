/*
 * Carries a stopwatch on a schedule entry through Newtonsoft.Json, each property bound to the JSON
 * key in its attribute, so "_info" becomes Info; every property is nullable, so an absent key
 * leaves null.
 */
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Time.Model
{
    /// <summary>
    /// A stopwatch on a schedule entry.
    /// </summary>
    public class ScheduleStopwatch
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("member")]
        public MemberReference Member { get; set; }

        [JsonProperty("scheduleId")]
        public int? ScheduleId { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
