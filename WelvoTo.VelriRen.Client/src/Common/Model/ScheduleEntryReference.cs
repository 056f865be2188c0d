using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using CWApiClient = WelvoTo.VelriRen.Client.ApiClient;

namespace WelvoTo.VelriRen.Client.Common.Model
{
    /// <summary>
    /// ScheduleEntryReference
    /// </summary>
    public class ScheduleEntryReference
    {
        
        /// <summary>
        /// Id
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }
        /// <summary>
        /// Description
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }
        
        /// <summary>
        /// Info
        /// </summary>
        [JsonProperty(PropertyName = "_info")]
        public Metadata Info { get; set; }
    
        /// <summary>
        /// Serializes this object to a JSON string
        /// </summary>
        /// <returns>JSON string representation of this object</returns>
        public string ToJson()
        {
            // Settings are new on each call, so the converters added below stay local. Null
            // properties are dropped, so a missing Description leaves no "description" key.
            JsonSerializerSettings settings = new JsonSerializerSettings {Formatting = Formatting.Indented, NullValueHandling = NullValueHandling.Ignore};
            settings.Converters.Add(new StringEnumConverter());
            // Dates under Info take their format from CWApiClient.DateFormat.
            settings.Converters.Add(new IsoDateTimeConverter() {DateTimeFormat = CWApiClient.DateFormat});
            return JsonConvert.SerializeObject(this, settings);
        }
    }
}
