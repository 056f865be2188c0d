/*
 * Carries a stopwatch on a ticket through Newtonsoft.Json under the keys in the attributes; it has
 * the same shape as the schedule stopwatch but holds ticketId where that holds scheduleId.
 */
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Time.Model
{
    /// <summary>
    /// A stopwatch on a ticket.
    /// </summary>
    public class TicketStopwatch
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("member")]
        public MemberReference Member { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("ticketId")]
        public int? TicketId { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
