/*
 * Holds one campaign sub-type as nullable properties bound to camelCase JSON keys, carrying a
 * TypeId next to its own Id, and ToJson renders it as indented JSON.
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
    /// Campaign Sub-Type
    ///</summary>
    public class CampaignSubType
    {
        
        
        [JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }
        [JsonProperty(PropertyName = "typeId")]
        public int? TypeId { get; set; }
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
        [JsonProperty(PropertyName = "_info")]
        public WelvoTo.VelriRen.Client.Common.Model.Metadata Info { get; set; }

        
        public string ToJson()
        {
            // Null properties are skipped, so Id = 5 with Name set and TypeId null writes only
            // "id" and "name"; a TypeId of 0 is still written because it is not null.
            JsonSerializerSettings settings = new JsonSerializerSettings {Formatting = Newtonsoft.Json.Formatting.Indented, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore};
            settings.Converters.Add(new Newtonsoft.Json.Converters.StringEnumConverter());
            settings.Converters.Add(new Newtonsoft.Json.Converters.IsoDateTimeConverter{DateTimeFormat = ApiClient.DateFormat});

            return JsonConvert.SerializeObject(this, settings);
        }

        
        
    }

}
