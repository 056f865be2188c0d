/*
 * Binds a contact type to JSON with Newtonsoft.Json, its text under the "description" key;
 * IContactTypesApi takes it for create and replace.
 */
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Company.Model
{
    /// <summary>
    /// A contact type.
    /// </summary>
    public class ContactType
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
