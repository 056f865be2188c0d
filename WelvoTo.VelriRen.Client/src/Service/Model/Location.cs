using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using WelvoTo.VelriRen.Client.Common.Model;


namespace WelvoTo.VelriRen.Client.Service.Model
{
    /// <summary>
    /// Where is an enum, so the StringEnumConverter in ToJson writes its member name, not its
    /// number.
    /// </summary>
    public class Location 
    { 
        /// <summary>
        /// Gets or Sets Where
        /// </summary>
        public enum WhereEnum
        {
            /// <summary>
            /// Member names are the wire values, so renaming any of them changes what is
            /// serialized.
            /// </summary>
            OnSite,
            Remote,
            InHouse
        }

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
        ///   Gets or Sets Where
        /// </summary>
        [JsonProperty("where")]
        public WhereEnum? Where { get; set; }
        /// <summary>
        ///   Gets or Sets DefaultFlag
        /// </summary>
        [JsonProperty("defaultFlag")]
        public bool? DefaultFlag { get; set; }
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
            // Settings are rebuilt per call.
            var jsonSerializerSettings = new JsonSerializerSettings
            {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore
            };
            
            // Without this converter, Where would serialize as its index, 0 to 2.
            jsonSerializerSettings.Converters.Add(new StringEnumConverter());
            jsonSerializerSettings.Converters.Add(new IsoDateTimeConverter { DateTimeFormat = ApiClient.DateFormat });
            // A null Where is omitted entirely.
            return JsonConvert.SerializeObject(this, jsonSerializerSettings);
        }
    }
}
