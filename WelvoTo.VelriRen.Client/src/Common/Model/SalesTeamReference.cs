using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using CWApiClient = WelvoTo.VelriRen.Client.ApiClient;

namespace WelvoTo.VelriRen.Client.Common.Model
{
    /// <summary>
    /// SalesTeamReference
    /// </summary>
    public class SalesTeamReference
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
            // Null properties are left out, so an unset Identifier yields no "identifier" key, and
            // an instance with nothing set serializes to "{}".
            JsonSerializerSettings settings = new JsonSerializerSettings {Formatting = Formatting.Indented, NullValueHandling = NullValueHandling.Ignore};
            settings.Converters.Add(new StringEnumConverter());
            // Any dates under Info are written with CWApiClient.DateFormat, so changing that
            // constant changes this output.
            settings.Converters.Add(new IsoDateTimeConverter() {DateTimeFormat = CWApiClient.DateFormat});
            return JsonConvert.SerializeObject(this, settings);
        }
    }
}
