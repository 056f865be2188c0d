using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using WelvoTo.VelriRen.Client.Common.Model;


namespace WelvoTo.VelriRen.Client.Service.Model
{
    /// <summary>
    /// Request and response body for a service board. Every value property is nullable so that a
    /// property left unset is dropped from the JSON rather than sent as 0 or false.
    /// </summary>
    public class Board
    { 

        /// <summary>
        ///   Gets or Sets Id
        /// </summary>
        [JsonProperty("id")]
        public int? Id { get; set; }
        /// <summary>
        ///   Gets or Sets Name
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }
        /// <summary>
        ///   Gets or Sets LocationId
        /// </summary>
        [JsonProperty("locationId")]
        public int? LocationId { get; set; }
        /// <summary>
        ///   Gets or Sets BusinessUnitId
        /// </summary>
        [JsonProperty("businessUnitId")]
        public int? BusinessUnitId { get; set; }
        /// <summary>
        ///   Gets or Sets Inactive
        /// </summary>
        [JsonProperty("inactive")]
        public bool? Inactive { get; set; }
        /// <summary>
        ///   Gets or Sets SignOffTemplate
        /// </summary>
        [JsonProperty("signOffTemplate")]
        public ServiceSignoffReference SignOffTemplate { get; set; }
        /// <summary>
        ///   Gets or Sets SendToContact
        /// </summary>
        [JsonProperty("sendToContact")]
        public bool? SendToContact { get; set; }
        /// <summary>
        ///   Gets or Sets ContactTemplateId
        /// </summary>
        [JsonProperty("contactTemplateId")]
        public int? ContactTemplateId { get; set; }
        /// <summary>
        ///   Gets or Sets SendToResource
        /// </summary>
        [JsonProperty("sendToResource")]
        public bool? SendToResource { get; set; }
        /// <summary>
        ///   Gets or Sets ResourceTemplateId
        /// </summary>
        [JsonProperty("resourceTemplateId")]
        public int? ResourceTemplateId { get; set; }
        /// <summary>
        ///   Gets or Sets ProjectFlag
        /// </summary>
        [JsonProperty("projectFlag")]
        public bool? ProjectFlag { get; set; }
        /// <summary>
        ///   Gets or Sets ShowDependenciesFlag
        /// </summary>
        [JsonProperty("showDependenciesFlag")]
        public bool? ShowDependenciesFlag { get; set; }
        /// <summary>
        ///   Gets or Sets ShowEstimatesFlag
        /// </summary>
        [JsonProperty("showEstimatesFlag")]
        public bool? ShowEstimatesFlag { get; set; }
        /// <summary>
        ///   Gets or Sets Info
        /// </summary>
        [JsonProperty("_info")]
        public Metadata Info { get; set; }

        /// <summary>
        /// Get the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
            // New settings are built on each call, so the two converters added below are never
            // added twice to a shared settings object.
            var jsonSerializerSettings = new JsonSerializerSettings
            {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore
            };
            
            // Serializes enum values by name rather than by number. This class has no enum, but
            // any enum added later follows the same rule.
            jsonSerializerSettings.Converters.Add(new StringEnumConverter());
            // The date format comes from ApiClient.DateFormat, so all models share one format.
            // This class has no DateTime property.
            jsonSerializerSettings.Converters.Add(new IsoDateTimeConverter { DateTimeFormat = ApiClient.DateFormat });
            // Unset properties are left out of the output, so an object with nothing set renders
            // as an empty object.
            return JsonConvert.SerializeObject(this, jsonSerializerSettings);
        }
    }
}
