/*
 * Holds one campaign status as nullable properties, each bound by JsonProperty to the camelCase
 * key that Newtonsoft.Json reads and writes, and ToJson renders the instance as indented JSON
 * text.
 */
using System.Web;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Net.Http;
using Newtonsoft.Json;

namespace WelvoTo.VelriRen.Client.Marketing.Model
{
    ///<summary>
    /// Campaign Status
    ///</summary>
    public class CampaignStatus
    {
        
        
        [JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
        [JsonProperty(PropertyName = "defaultFlag")]
        public bool? DefaultFlag { get; set; }
        [JsonProperty(PropertyName = "inactiveFlag")]
        public bool? InactiveFlag { get; set; }
        [JsonProperty(PropertyName = "_info")]
        public WelvoTo.VelriRen.Client.Common.Model.Metadata Info { get; set; }

        
        public string ToJson()
        {
            // Fresh settings are built on every call, and NullValueHandling.Ignore drops null
            // members: an instance with only Id = 2 and InactiveFlag = false yields just "id" and
            // "inactiveFlag", because false is a value and not null.
            JsonSerializerSettings settings = new JsonSerializerSettings {Formatting = Newtonsoft.Json.Formatting.Indented, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore};
            settings.Converters.Add(new Newtonsoft.Json.Converters.StringEnumConverter());
            settings.Converters.Add(new Newtonsoft.Json.Converters.IsoDateTimeConverter{DateTimeFormat = ApiClient.DateFormat});

            return JsonConvert.SerializeObject(this, settings);
        }

        
        
    }

}
