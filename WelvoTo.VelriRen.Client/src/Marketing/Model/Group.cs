/*
 * Holds one group as nullable properties bound to camelCase JSON keys, among them a name, a public
 * description and two flags, and ToJson renders it as indented JSON.
 */
using System.Web;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Net.Http;
using Newtonsoft.Json;

namespace WelvoTo.VelriRen.Client.Marketing.Model
{
    ///<summary>
    /// Group 
    ///</summary>
    public class Group
    {
        
        
        [JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
        [JsonProperty(PropertyName = "publicDescription")]
        public string PublicDescription { get; set; }
        /// <summary>
        /// Both flags are bool?, so their three states serialize differently: true and false are
        /// written, while null leaves the key out of the ToJson output entirely.
        /// </summary>
        [JsonProperty(PropertyName = "publicFlag")]
        public bool? PublicFlag { get; set; }
        [JsonProperty(PropertyName = "inactiveFlag")]
        public bool? InactiveFlag { get; set; }
        [JsonProperty(PropertyName = "_info")]
        public WelvoTo.VelriRen.Client.Common.Model.Metadata Info { get; set; }

        
        public string ToJson()
        {
            // Settings are rebuilt on every call, so one ToJson call never affects another.
            JsonSerializerSettings settings = new JsonSerializerSettings {Formatting = Newtonsoft.Json.Formatting.Indented, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore};
            settings.Converters.Add(new Newtonsoft.Json.Converters.StringEnumConverter());
            settings.Converters.Add(new Newtonsoft.Json.Converters.IsoDateTimeConverter{DateTimeFormat = ApiClient.DateFormat});

            return JsonConvert.SerializeObject(this, settings);
        }

        
        
    }

}
