using Newtonsoft.Json;

namespace WelvoTo.VelriRen.Client.Common.Model
{
    /// <summary>
    /// Reference record that points at a configuration status by id and name, as it appears nested inside
    /// other records.
    /// </summary>
    public class ConfigurationStatusReference
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
