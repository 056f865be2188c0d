/*
 * Binds a contact relationship to JSON with Newtonsoft.Json, its name under the "name" key;
 * IContactRelationshipsApi takes it for create and replace.
 */
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Company.Model
{
    /// <summary>
    /// A contact relationship.
    /// </summary>
    public class ContactRelationship
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
