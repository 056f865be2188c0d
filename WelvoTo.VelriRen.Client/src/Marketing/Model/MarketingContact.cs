/*
 * Holds one marketing contact entry as nullable properties bound to camelCase JSON keys, with a
 * group id, a note and an unsubscribe flag, and ToJson renders it as indented JSON.
 */
using System.Web;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Net.Http;
using Newtonsoft.Json;

namespace WelvoTo.VelriRen.Client.Marketing.Model
{
    ///<summary>
    /// Marketing Contact
    ///</summary>
    public class MarketingContact
    {
        
        
        [JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }
        [JsonProperty(PropertyName = "groupId")]
        public int? GroupId { get; set; }
        /// <summary>
        /// A Note of "" is written as an empty string, while a null Note leaves the "note" key out.
        /// </summary>
        [JsonProperty(PropertyName = "note")]
        public string Note { get; set; }
        [JsonProperty(PropertyName = "unsubscribeFlag")]
        public bool? UnsubscribeFlag { get; set; }
        [JsonProperty(PropertyName = "_info")]
        public WelvoTo.VelriRen.Client.Common.Model.Metadata Info { get; set; }

        
        public string ToJson()
        {
            // Indented formatting and null omission apply across the whole object graph, including
            // Info.
            JsonSerializerSettings settings = new JsonSerializerSettings {Formatting = Newtonsoft.Json.Formatting.Indented, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore};
            settings.Converters.Add(new Newtonsoft.Json.Converters.StringEnumConverter());
            settings.Converters.Add(new Newtonsoft.Json.Converters.IsoDateTimeConverter{DateTimeFormat = ApiClient.DateFormat});

            return JsonConvert.SerializeObject(this, settings);
        }

        
        
    }

}
