/*
 * Holds a menu entry's id and its "_info" metadata, bound to JSON through the JsonProperty names.
 */
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.System.Model
{
    /// <summary>
    /// A menu entry.
    /// </summary>
    public class MenuEntry
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
