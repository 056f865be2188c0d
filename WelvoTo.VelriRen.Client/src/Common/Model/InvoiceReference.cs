using Newtonsoft.Json;

namespace WelvoTo.VelriRen.Client.Common.Model
{
    /// <summary>
    /// Reference record that points at a invoice by id and identifier, as it appears nested inside
    /// other records.
    /// </summary>
    public class InvoiceReference
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("identifier")]
        public string Identifier { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
