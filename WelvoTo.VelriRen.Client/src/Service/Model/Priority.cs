using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using WelvoTo.VelriRen.Client.Common.Model;


namespace WelvoTo.VelriRen.Client.Service.Model
{
    /// <summary>
    /// Color and ImageLink are free strings and are not checked here. SortOrder is nullable, so 0
    /// is still sent once it is set.
    /// </summary>
    public class Priority 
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
        ///   Gets or Sets Color
        /// </summary>
        [JsonProperty("color")]
        public string Color { get; set; }
        /// <summary>
        ///   Gets or Sets SortOrder
        /// </summary>
        [JsonProperty("sortOrder")]
        public int? SortOrder { get; set; }
        /// <summary>
        ///   Gets or Sets DefaultFlag
        /// </summary>
        [JsonProperty("defaultFlag")]
        public bool? DefaultFlag { get; set; }
        /// <summary>
        ///   Gets or Sets ImageLink
        /// </summary>
        [JsonProperty("imageLink")]
        public string ImageLink { get; set; }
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
            // Null values are left out, but false and 0 are written.
            var jsonSerializerSettings = new JsonSerializerSettings
            {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore
            };
            
            jsonSerializerSettings.Converters.Add(new StringEnumConverter());
            jsonSerializerSettings.Converters.Add(new IsoDateTimeConverter { DateTimeFormat = ApiClient.DateFormat });
            // Returns indented JSON; property names come from the JsonProperty attributes.
            return JsonConvert.SerializeObject(this, jsonSerializerSettings);
        }
    }
}
