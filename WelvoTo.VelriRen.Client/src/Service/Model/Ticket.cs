/*
 * Holds a service ticket in JSON form; each attribute names the JSON key for its property. Id is
 * nullable so that an absent id stays null, and "_info" maps to Info.
 */
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Service.Model
{
    /// <summary>
    /// A service ticket.
    /// </summary>
    public class Ticket
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("summary")]
        public string Summary { get; set; }

        [JsonProperty("initialDescription")]
        public string InitialDescription { get; set; }

        [JsonProperty("company")]
        public CompanyReference Company { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
