/*
 * The object that the field create and replace calls pass as the body; JsonProperty binds "id" and
 * "_info" to Id and Info.
 */
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.System.Model
{
    /// <summary>
    /// A user-defined field.
    /// </summary>
    public class UserDefinedField
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
