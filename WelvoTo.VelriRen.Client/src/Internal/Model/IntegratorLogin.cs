/*
 * Carries an integrator login's id, username, password and _info metadata, each bound to its JSON
 * key by JsonProperty. The id is nullable so it can stay unset.
 */
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Internal.Model
{
    /// <summary>
    /// An integrator login.
    /// </summary>
    public class IntegratorLogin
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("password")]
        public string Password { get; set; }

        [JsonProperty("username")]
        public string Username { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
