/*
 * Holds a project contact's id, contact reference and _info metadata, each bound by JsonProperty
 * to its JSON name.
 */
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Project.Model
{
    /// <summary>
    /// A contact of a project.
    /// </summary>
    public class ProjectContact
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("contact")]
        public ContactReference Contact { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
