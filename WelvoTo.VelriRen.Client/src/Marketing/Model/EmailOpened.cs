/*
 * Holds an id, a campaign id, a contact id and an opened timestamp, all nullable, and ToJson
 * renders them as indented JSON with unset members omitted.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Net.Http;
using Newtonsoft.Json;

namespace WelvoTo.VelriRen.Client.Marketing.Model
{
    ///<summary>
    /// Email Opened
    ///</summary>
    public class EmailOpened
    {
        
        
        [JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }
        [JsonProperty(PropertyName = "campaignId")]
        public int? CampaignId { get; set; }
        [JsonProperty(PropertyName = "contactId")]
        public int? ContactId { get; set; }
        /// <summary>
        /// When set, this value passes through the IsoDateTimeConverter in ToJson and is formatted
        /// with ApiClient.DateFormat; when null it is dropped from the output rather than written
        /// as null.
        /// </summary>
        [JsonProperty(PropertyName = "dateOpened")]
        public DateTime? DateOpened { get; set; }

        
        public string ToJson()
        {
            JsonSerializerSettings settings = new JsonSerializerSettings {Formatting = Newtonsoft.Json.Formatting.Indented, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore};
            settings.Converters.Add(new Newtonsoft.Json.Converters.StringEnumConverter());
            settings.Converters.Add(new Newtonsoft.Json.Converters.IsoDateTimeConverter{DateTimeFormat = ApiClient.DateFormat});

            return JsonConvert.SerializeObject(this, settings);
        }

        
        
    }

}
