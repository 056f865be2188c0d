using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Marketing.Model
{
    /// <summary>
    /// An audit of a campaign's sent e-mails.
    /// </summary>
    public class CampaignAudit
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("emailsSent")]
        public int? EmailsSent { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
