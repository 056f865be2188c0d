using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Company.Model {
    /// <summary>
    /// A configuration type. InactiveFlag and SystemFlag are nullable; null means not set and is
    /// left out of the JSON rather than written as false.
    /// </summary>
    public class ConfigurationType { 
        /// <summary>
        /// Gets or Sets _Id
        /// </summary>
        [JsonProperty ("id")]
        public int? Id { get; set;}

        /// <summary>
        /// Gets or Sets _Name
        /// </summary>
        [JsonProperty ("name")]
        public string Name { get; set;}

        /// <summary>
        /// Gets or Sets _InactiveFlag
        /// </summary>
        [JsonProperty ("inactiveFlag")]
        public bool? InactiveFlag { get; set;}

        /// <summary>
        /// Gets or Sets _SystemFlag
        /// </summary>
        [JsonProperty ("systemFlag")]
        public bool? SystemFlag { get; set;}

        /// <summary>
        /// Gets or Sets _Info
        /// </summary>
        [JsonProperty ("_info")]
        public WelvoTo.VelriRen.Client.Common.Model.Metadata Info { get; set;}

        /// <summary>
        /// Settings are created per call. The enum and date converters can affect only Info here,
        /// since the class has no enum or date property.
        /// </summary>
        public string ToJson() {
            var settings = new JsonSerializerSettings {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore,
            };
            settings.Converters.Add (new StringEnumConverter ());
            settings.Converters.Add (new IsoDateTimeConverter () { DateTimeFormat = ApiClient.DateFormat });

            var json = JsonConvert.SerializeObject(this, settings);

            return json;
        }
    }
}
