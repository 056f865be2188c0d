using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using WelvoTo.VelriRen.Client.Common.Model;


namespace WelvoTo.VelriRen.Client.Service.Model
{
    /// <summary>
    /// All four filter parts are plain strings that are passed through as they are, with no parsing
    /// or checking here.
    /// </summary>
    public class FilterValues 
    { 

        /// <summary>
        ///   Gets or Sets Conditions
        /// </summary>
        [JsonProperty("conditions")]
        public string Conditions { get; set; }
        /// <summary>
        ///   Gets or Sets OrderBy
        /// </summary>
        [JsonProperty("orderBy")]
        public string OrderBy { get; set; }
        /// <summary>
        ///   Gets or Sets Childconditions
        /// </summary>
        [JsonProperty("childconditions")]
        public string Childconditions { get; set; }
        /// <summary>
        ///   Gets or Sets Customfieldconditions
        /// </summary>
        [JsonProperty("customfieldconditions")]
        public string Customfieldconditions { get; set; }

        /// <summary>
        /// Get the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
            // Null settings here mean that a filter part left unset is omitted rather than sent as
            // null.
            var jsonSerializerSettings = new JsonSerializerSettings
            {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore
            };
            
            jsonSerializerSettings.Converters.Add(new StringEnumConverter());
            jsonSerializerSettings.Converters.Add(new IsoDateTimeConverter { DateTimeFormat = ApiClient.DateFormat });
            // An empty string is not null, so it is still written out.
            return JsonConvert.SerializeObject(this, jsonSerializerSettings);
        }
    }
}
