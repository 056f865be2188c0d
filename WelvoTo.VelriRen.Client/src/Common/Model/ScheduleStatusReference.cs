using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using CWApiClient = WelvoTo.VelriRen.Client.ApiClient;

namespace WelvoTo.VelriRen.Client.Common.Model
{
    /// <summary>
    /// ScheduleStatusReference
    /// </summary>
    public class ScheduleStatusReference
    {
        
        /// <summary>
        /// Id
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }
        /// <summary>
        /// Name
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
        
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
            // Indented output spans several lines. A null Id, Name or Info is skipped entirely, so
            // readers must treat a missing key as null.
            JsonSerializerSettings settings = new JsonSerializerSettings {Formatting = Formatting.Indented, NullValueHandling = NullValueHandling.Ignore};
            settings.Converters.Add(new StringEnumConverter());
            // Any date under Info uses CWApiClient.DateFormat, so editing that constant alters
            // this string too.
            settings.Converters.Add(new IsoDateTimeConverter() {DateTimeFormat = CWApiClient.DateFormat});
            return JsonConvert.SerializeObject(this, settings);
        }
    }
}
