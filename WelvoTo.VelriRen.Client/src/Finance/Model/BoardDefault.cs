using System.Net.Http;
using WelvoTo.VelriRen.Client.Common.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace WelvoTo.VelriRen.Client.Finance.Model
{
    /// <summary>
    /// Links a board and service type to an agreement, with DefaultFlag marking the default
    /// pairing. Unset references and flags are left out of ToJson output.
    /// </summary>
    public class BoardDefault
    {

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }

        /// <summary>
        /// Gets or Sets Board
        /// </summary>
        [JsonProperty(PropertyName = "board")]
        public BoardReference Board { get; set; }

        /// <summary>
        /// Gets or Sets ServiceType
        /// </summary>
        [JsonProperty(PropertyName = "serviceType")]
        public ServiceTypeReference ServiceType { get; set; }

        /// <summary>
        /// Gets or Sets DefaultFlag
        /// </summary>
        [JsonProperty(PropertyName = "defaultFlag")]
        public bool? DefaultFlag { get; set; }

        /// <summary>
        /// Gets or Sets AgreementId
        /// </summary>
        [JsonProperty(PropertyName = "agreementId")]
        public int? AgreementId { get; set; }

        /// <summary>
        /// Gets or Sets Info
        /// </summary>
        [JsonProperty(PropertyName = "_info")]
        public Metadata Info { get; set; }
        /// <summary>
        /// Returns the JSON representation of the object
        /// </summary>
        /// <returns>JSON representation of the object</returns>
        public string ToJson()
        {
            // Null properties are omitted, so sending only Board and DefaultFlag leaves
            // ServiceType out instead of writing it as null. The converters only matter inside
            // referenced objects.
            var settings = new JsonSerializerSettings();
            settings.Formatting = Formatting.Indented;
            settings.NullValueHandling = NullValueHandling.Ignore;
            settings.Converters.Add(new StringEnumConverter());
            settings.Converters.Add(new IsoDateTimeConverter {DateTimeFormat = ApiClient.DateFormat});
            return JsonConvert.SerializeObject(this, settings);
        }
    }
}
