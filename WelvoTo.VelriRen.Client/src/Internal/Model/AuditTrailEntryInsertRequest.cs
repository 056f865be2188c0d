using Newtonsoft.Json;

namespace WelvoTo.VelriRen.Client.Internal.Model
{
    /// <summary>
    /// A new audit trail entry.
    /// </summary>
    public class AuditTrailEntryInsertRequest
    {
        [JsonProperty("text")]
        public string Text { get; set; }
    }
}
