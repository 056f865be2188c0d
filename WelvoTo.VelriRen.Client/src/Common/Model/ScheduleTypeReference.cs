using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using CWApiClient = WelvoTo.VelriRen.Client.ApiClient;

namespace WelvoTo.VelriRen.Client.Common.Model
{
    /// <summary>
    /// ScheduleTypeReference
    /// </summary>
    public class ScheduleTypeReference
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
            // Fresh settings per call keep the added converters out of JsonConvert's defaults.
            // Nulls are omitted, so setting only Identifier gives a single "identifier" key.
            JsonSerializerSettings settings = new JsonSerializerSettings {Formatting = Formatting.Indented, NullValueHandling = NullValueHandling.Ignore};
            settings.Converters.Add(new StringEnumConverter());
            // Date values under Info follow CWApiClient.DateFormat rather than the library
            // default.
            settings.Converters.Add(new IsoDateTimeConverter() {DateTimeFormat = CWApiClient.DateFormat});
            return JsonConvert.SerializeObject(this, settings);
        }
    }
}
