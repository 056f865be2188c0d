using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using WelvoTo.VelriRen.Client.Common.Model;


namespace WelvoTo.VelriRen.Client.Service.Model
{
    /// <summary>
    /// Code belongs to a board through BoardId. Nullable properties stay out of the JSON until they
    /// are set.
    /// </summary>
    public class Code 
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
        ///   Gets or Sets Description
        /// </summary>
        [JsonProperty("description")]
        public string Description { get; set; }
        /// <summary>
        ///   Gets or Sets BoardId
        /// </summary>
        [JsonProperty("boardId")]
        public int? BoardId { get; set; }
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
            // Built per call; Formatting.Indented is for readable output and does not affect the
            // field names.
            var jsonSerializerSettings = new JsonSerializerSettings
            {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore
            };
            
            // Keeps enum output by name, matching the other models in this namespace.
            jsonSerializerSettings.Converters.Add(new StringEnumConverter());
            jsonSerializerSettings.Converters.Add(new IsoDateTimeConverter { DateTimeFormat = ApiClient.DateFormat });
            // Null properties are omitted, so Info appears only when it has been set.
            return JsonConvert.SerializeObject(this, jsonSerializerSettings);
        }
    }
}
