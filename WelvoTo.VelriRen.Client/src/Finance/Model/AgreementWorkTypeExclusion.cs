using System.Net.Http;
using WelvoTo.VelriRen.Client.Common.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace WelvoTo.VelriRen.Client.Finance.Model
{
    /// <summary>
    /// Marks a work type as excluded from an agreement, pairing a WorkType reference with an
    /// AgreementId. It has no enum or date fields of its own.
    /// </summary>
    public class AgreementWorkTypeExclusion
    {

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }

        /// <summary>
        /// Gets or Sets WorkType
        /// </summary>
        [JsonProperty(PropertyName = "workType")]
        public WorkTypeReference WorkType { get; set; }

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
            // Only set properties appear in the output. The enum and date converters take effect
            // only within referenced objects, since this class has neither kind of field.
            var settings = new JsonSerializerSettings();
            settings.Formatting = Formatting.Indented;
            settings.NullValueHandling = NullValueHandling.Ignore;
            settings.Converters.Add(new StringEnumConverter());
            settings.Converters.Add(new IsoDateTimeConverter {DateTimeFormat = ApiClient.DateFormat});
            return JsonConvert.SerializeObject(this, settings);
        }
    }
}
