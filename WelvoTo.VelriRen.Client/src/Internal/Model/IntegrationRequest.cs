using Newtonsoft.Json;

namespace WelvoTo.VelriRen.Client.Internal.Model
{
    /// <summary>
    /// A call to an integration action.
    /// </summary>
    public class IntegrationRequest
    {
        [JsonProperty("actionName")]
        public string ActionName { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }
    }
}
