using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Company.Model
{
    /// <summary>
    /// A team member of a company.
    /// </summary>
    public class CompanyTeam
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
