/*
 * Binds a company type to JSON through Newtonsoft.Json, carrying only a nullable Id and its
 * Metadata.
 */
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Company.Model
{
    /// <summary>
    /// A company type.
    /// </summary>
    public class CompanyType
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
