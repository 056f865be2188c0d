/*
 * Maps JSON "id" and "_info" through Json.NET for the status ScheduleStatusesApi sends when
 * creating or replacing; absent "id" leaves Id null.
 */
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Schedule.Model
{
    /// <summary>
    /// A schedule status.
    /// </summary>
    public class ScheduleStatus
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
