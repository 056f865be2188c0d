using Newtonsoft.Json;

namespace WelvoTo.VelriRen.Client.Company.Model
{
    /// <summary>
    /// A request to send a contact's portal password.
    /// </summary>
    public class RequestPasswordRequest
    {
        [JsonProperty("email")]
        public string Email { get; set; }
    }
}
