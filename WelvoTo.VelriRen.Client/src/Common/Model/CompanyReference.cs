using Newtonsoft.Json;

namespace WelvoTo.VelriRen.Client.Common.Model
{
    /// <summary>
    /// Reference record that points at a company by id, identifier and name, as it appears nested
    /// inside other records.
    /// </summary>
    public class CompanyReference
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("identifier")]
        public string Identifier { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
