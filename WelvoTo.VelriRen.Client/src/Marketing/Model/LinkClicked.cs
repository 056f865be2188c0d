/*
 * Holds an id, campaign and contact ids, a clicked timestamp, and a URL with a separate query
 * string, all nullable, and ToJson renders them as indented JSON.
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
    /// Link Clicked 
    ///</summary>
    public class LinkClicked
    {
        
        
        [JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }
        [JsonProperty(PropertyName = "campaignId")]
        public int? CampaignId { get; set; }
        [JsonProperty(PropertyName = "contactId")]
        public int? ContactId { get; set; }
        /// <summary>
        /// When set, this is written through the IsoDateTimeConverter using ApiClient.DateFormat in
        /// ToJson; null leaves "dateClicked" out.
        /// </summary>
        [JsonProperty(PropertyName = "dateClicked")]
        public DateTime? DateClicked { get; set; }
        [JsonProperty(PropertyName = "url")]
        public string Url { get; set; }
        [JsonProperty(PropertyName = "queryString")]
        public string QueryString { get; set; }

        
        public string ToJson()
        {
            // Only non-null members appear, so Id = 9 and Url set with QueryString null writes
            // "id" and "url" with no "queryString" key.
            JsonSerializerSettings settings = new JsonSerializerSettings {Formatting = Newtonsoft.Json.Formatting.Indented, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore};
            settings.Converters.Add(new Newtonsoft.Json.Converters.StringEnumConverter());
            settings.Converters.Add(new Newtonsoft.Json.Converters.IsoDateTimeConverter{DateTimeFormat = ApiClient.DateFormat});

            return JsonConvert.SerializeObject(this, settings);
        }

        
        
    }

}
