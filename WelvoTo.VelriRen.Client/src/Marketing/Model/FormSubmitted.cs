/*
 * Holds one form submission as three nullable ids, a submitted timestamp and seven free-form
 * strings, each bound to a camelCase JSON key. ToJson renders it as indented JSON, and string
 * values are written as given, with no parsing or checking of Url or QueryString here.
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
    /// Form Submitted 
    ///</summary>
    public class FormSubmitted
    {
        
        
        [JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }
        [JsonProperty(PropertyName = "campaignId")]
        public int? CampaignId { get; set; }
        [JsonProperty(PropertyName = "contactId")]
        public int? ContactId { get; set; }
        /// <summary>
        /// Formatted by the IsoDateTimeConverter in ToJson using ApiClient.DateFormat; a null value
        /// is left out.
        /// </summary>
        [JsonProperty(PropertyName = "dateSubmitted")]
        public DateTime? DateSubmitted { get; set; }
        [JsonProperty(PropertyName = "url")]
        public string Url { get; set; }
        [JsonProperty(PropertyName = "queryString")]
        public string QueryString { get; set; }
        [JsonProperty(PropertyName = "pageType")]
        public string PageType { get; set; }
        [JsonProperty(PropertyName = "pageSubType")]
        public string PageSubType { get; set; }
        [JsonProperty(PropertyName = "topic")]
        public string Topic { get; set; }
        [JsonProperty(PropertyName = "version")]
        public string Version { get; set; }
        [JsonProperty(PropertyName = "status")]
        public string Status { get; set; }

        
        public string ToJson()
        {
            // An empty string differs from null here: Status = "" still writes "status": "", while
            // a null Status omits the key.
            JsonSerializerSettings settings = new JsonSerializerSettings {Formatting = Newtonsoft.Json.Formatting.Indented, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore};
            settings.Converters.Add(new Newtonsoft.Json.Converters.StringEnumConverter());
            settings.Converters.Add(new Newtonsoft.Json.Converters.IsoDateTimeConverter{DateTimeFormat = ApiClient.DateFormat});

            return JsonConvert.SerializeObject(this, settings);
        }

        
        
    }

}
