/*
 * Carries a company's management summary to and from JSON through Newtonsoft.Json; each property
 * binds to the key in its attribute, and the "_info" key fills Info.
 */
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Company.Model
{
    /// <summary>
    /// A company's management summary report.
    /// </summary>
    public class CompanyManagementSummary
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("groupIdentifier")]
        public string GroupIdentifier { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
