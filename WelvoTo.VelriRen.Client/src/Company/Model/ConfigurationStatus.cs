using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Company.Model {
    /// <summary>
    /// A configuration status. ClosedFlag and DefaultFlag are nullable, so unset flags are omitted
    /// from ToJson output instead of being sent as false.
    /// </summary>
    public class ConfigurationStatus { 
        /// <summary>
        /// Gets or Sets _Id
        /// </summary>
        [JsonProperty ("id")]
        public int? Id { get; set;}

        /// <summary>
        /// Gets or Sets _Description
        /// </summary>
        [JsonProperty ("description")]
        public string Description { get; set;}

        /// <summary>
        /// Gets or Sets _ClosedFlag
        /// </summary>
        [JsonProperty ("closedFlag")]
        public bool? ClosedFlag { get; set;}

        /// <summary>
        /// Gets or Sets _DefaultFlag
        /// </summary>
        [JsonProperty ("defaultFlag")]
        public bool? DefaultFlag { get; set;}

        /// <summary>
        /// Gets or Sets _Info
        /// </summary>
        [JsonProperty ("_info")]
        public WelvoTo.VelriRen.Client.Common.Model.Metadata Info { get; set;}

        /// <summary>
        /// Writes indented JSON. With no enum or date property of its own, the converters can act
        /// only on values inside Info.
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
