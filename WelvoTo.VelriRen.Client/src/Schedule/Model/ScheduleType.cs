/*
 * Maps JSON "id" and "_info" through Json.NET for the type ScheduleTypesApi sends when creating or
 * replacing; absent "id" leaves Id null.
 */
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Schedule.Model
{
    /// <summary>
    /// A schedule type.
    /// </summary>
    public class ScheduleType
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
