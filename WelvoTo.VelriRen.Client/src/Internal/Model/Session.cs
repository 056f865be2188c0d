/*
 * A session record that maps its id, configuration id, member and ticket references and GUID
 * string to the JSON names in its attributes. It can also render itself as indented JSON.
 */
using System.Net.Http;
using WelvoTo.VelriRen.Client.Common.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WelvoTo.VelriRen.Client.Internal.Model { 
    public class Session { 
        /// <summary>
        /// <p>id field</p>
        /// </summary>
        [JsonProperty("id")]
        public int? Id {get; set;}

        /// <summary>
        /// <p>configurationId field</p>
        /// </summary>
        [JsonProperty("configurationId")]
        public int? ConfigurationId {get; set;}

        /// <summary>
        /// <p>member field</p>
        /// </summary>
        [JsonProperty("member")]
        public MemberReference Member {get; set;}

        /// <summary>
        /// <p>ticket field</p>
        /// </summary>
        [JsonProperty("ticket")]
        public TicketReference Ticket {get; set;}

        /// <summary>
        /// <p>sessionGuid field</p>
        /// </summary>
        [JsonProperty("sessionGuid")]
        public string SessionGuid {get; set;}

        public string ToJson() {
            // Null properties are omitted, so a session with only Id set serializes to just the id
            // key.
            var settings = new JsonSerializerSettings {
                Formatting = Newtonsoft.Json.Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore
            };

            // Enums are written by name and dates in ApiClient.DateFormat, including any inside
            // the nested member and ticket references.
            settings.Converters.Add(new Newtonsoft.Json.Converters.StringEnumConverter());
            settings.Converters.Add(new Newtonsoft.Json.Converters.IsoDateTimeConverter() {DateTimeFormat = ApiClient.DateFormat});
            
            return JsonConvert.SerializeObject(this, settings);
        }
    }
}
