/*
 * Binds a contact to JSON through Newtonsoft.Json; the create and replace calls in IContactsApi
 * take it whole.
 */
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Company.Model
{
    /// <summary>
    /// A contact.
    /// </summary>
    public class Contact
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("firstName")]
        public string FirstName { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
