/*
 * Holds one campaign type as nullable properties bound to camelCase JSON keys, and ToJson renders
 * it as indented JSON with null members left out.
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
    /// Campaign Type
    ///</summary>
    public class CampaignType
    {
        
        
        [JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
        [JsonProperty(PropertyName = "defaultFlag")]
        public bool? DefaultFlag { get; set; }
        [JsonProperty(PropertyName = "_info")]
        public WelvoTo.VelriRen.Client.Common.Model.Metadata Info { get; set; }

        
        public string ToJson()
        {
            // These settings govern the whole object graph, so any enums or dates inside the
            // Metadata held by Info also go through the converters added below: enums are written
            // by name and dates with ApiClient.DateFormat.
            JsonSerializerSettings settings = new JsonSerializerSettings {Formatting = Newtonsoft.Json.Formatting.Indented, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore};
            settings.Converters.Add(new Newtonsoft.Json.Converters.StringEnumConverter());
            settings.Converters.Add(new Newtonsoft.Json.Converters.IsoDateTimeConverter{DateTimeFormat = ApiClient.DateFormat});

            return JsonConvert.SerializeObject(this, settings);
        }

        
        
    }

}
