/*
 * Holds one marketing company entry as nullable properties bound to camelCase JSON keys, among
 * them a group id and three flags, and ToJson renders it as indented JSON.
 */
using System.Web;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Net.Http;
using Newtonsoft.Json;

namespace WelvoTo.VelriRen.Client.Marketing.Model
{
    ///<summary>
    /// Marketing Company
    ///</summary>
    public class MarketingCompany
    {
        
        
        [JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }
        [JsonProperty(PropertyName = "groupId")]
        public int? GroupId { get; set; }
        /// <summary>
        /// Each flag is bool?, so ToJson writes true and false but drops a null flag:
        /// DefaultContactFlag = false with AllContactsFlag = null yields "defaultContactFlag":
        /// false and no "allContactsFlag" key.
        /// </summary>
        [JsonProperty(PropertyName = "defaultContactFlag")]
        public bool? DefaultContactFlag { get; set; }
        [JsonProperty(PropertyName = "allContactsFlag")]
        public bool? AllContactsFlag { get; set; }
        [JsonProperty(PropertyName = "unsubscribeFlag")]
        public bool? UnsubscribeFlag { get; set; }
        [JsonProperty(PropertyName = "_info")]
        public WelvoTo.VelriRen.Client.Common.Model.Metadata Info { get; set; }

        
        public string ToJson()
        {
            // Settings are rebuilt per call, and the converters also apply to whatever the
            // Metadata in Info holds.
            JsonSerializerSettings settings = new JsonSerializerSettings {Formatting = Newtonsoft.Json.Formatting.Indented, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore};
            settings.Converters.Add(new Newtonsoft.Json.Converters.StringEnumConverter());
            settings.Converters.Add(new Newtonsoft.Json.Converters.IsoDateTimeConverter{DateTimeFormat = ApiClient.DateFormat});

            return JsonConvert.SerializeObject(this, settings);
        }

        
        
    }

}
