/*
 * Holds a survey result as read from or written to JSON; each attribute maps a C# property to its
 * JSON key, with Info mapped to "_info".
 */
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Service.Model
{
    /// <summary>
    /// A survey result.
    /// </summary>
    public class SurveyResult
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("ticketId")]
        public int? TicketId { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
