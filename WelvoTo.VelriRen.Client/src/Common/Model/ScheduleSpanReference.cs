using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using CWApiClient = WelvoTo.VelriRen.Client.ApiClient;

namespace WelvoTo.VelriRen.Client.Common.Model
{
    /// <summary>
    /// ScheduleSpanReference
    /// </summary>
    public class ScheduleSpanReference
    {
        
        /// <summary>
        /// Id
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }
        /// <summary>
        /// See Getting Associated Metadata
        /// </summary>
        [JsonProperty(PropertyName = "identifier")]
        public string Identifier { get; set; }
        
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
            // With NullValueHandling.Ignore an unset Id is omitted, not written as 0 or null, and
            // an instance with nothing set serializes to "{}".
            JsonSerializerSettings settings = new JsonSerializerSettings {Formatting = Formatting.Indented, NullValueHandling = NullValueHandling.Ignore};
            // Enums anywhere in the graph, such as under Info, come out as names, not numbers.
            settings.Converters.Add(new StringEnumConverter());
            settings.Converters.Add(new IsoDateTimeConverter() {DateTimeFormat = CWApiClient.DateFormat});
            return JsonConvert.SerializeObject(this, settings);
        }
    }
}
