using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using WelvoTo.VelriRen.Client.Common.Model;


namespace WelvoTo.VelriRen.Client.Service.Model
{
    /// <summary>
    /// Points is a nullable short, so 0 is sent once it is set and only null is left out.
    /// </summary>
    public class SurveyQuestionOption 
    { 

        /// <summary>
        ///   Gets or Sets IncludeFlag
        /// </summary>
        [JsonProperty("includeFlag")]
        public bool? IncludeFlag { get; set; }
        /// <summary>
        ///   Gets or Sets Caption
        /// </summary>
        [JsonProperty("caption")]
        public string Caption { get; set; }
        /// <summary>
        ///   Gets or Sets Points
        /// </summary>
        [JsonProperty("points")]
        public short? Points { get; set; }

        /// <summary>
        /// Get the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
            // Settings are rebuilt per call.
            var jsonSerializerSettings = new JsonSerializerSettings
            {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore
            };
            
            jsonSerializerSettings.Converters.Add(new StringEnumConverter());
            jsonSerializerSettings.Converters.Add(new IsoDateTimeConverter { DateTimeFormat = ApiClient.DateFormat });
            // With nothing set, this returns an empty JSON object.
            return JsonConvert.SerializeObject(this, jsonSerializerSettings);
        }
    }
}
