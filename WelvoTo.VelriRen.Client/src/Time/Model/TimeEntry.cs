/*
 * Carries a time entry's id, start and "_info" metadata through Newtonsoft.Json under the keys in
 * the attributes; each stays null when its key is absent.
 */
using System;
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Time.Model
{
    /// <summary>
    /// A time entry.
    /// </summary>
    public class TimeEntry
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("timeStart")]
        public DateTime? TimeStart { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
