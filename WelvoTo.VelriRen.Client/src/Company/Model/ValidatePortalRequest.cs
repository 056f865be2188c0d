using Newtonsoft.Json;

namespace WelvoTo.VelriRen.Client.Company.Model
{
    /// <summary>
    /// A request to validate a contact's portal login.
    /// </summary>
    public class ValidatePortalRequest
    {
        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("password")]
        public string Password { get; set; }
    }
}
