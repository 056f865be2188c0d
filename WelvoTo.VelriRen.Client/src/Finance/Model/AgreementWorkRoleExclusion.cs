using System.Net.Http;
using WelvoTo.VelriRen.Client.Common.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace WelvoTo.VelriRen.Client.Finance.Model
{
    /// <summary>
    /// Marks a work role as excluded from an agreement, pairing a WorkRole reference with an
    /// AgreementId. It has no enum or date fields of its own.
    /// </summary>
    public class AgreementWorkRoleExclusion
    {

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }

        /// <summary>
        /// Gets or Sets WorkRole
        /// </summary>
        [JsonProperty(PropertyName = "workRole")]
        public WorkRoleReference WorkRole { get; set; }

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
            // With nulls ignored, an exclusion holding only WorkRole and AgreementId serializes to
            // those two members alone. The enum and date converters are kept for uniformity with
            // the other models and only take effect inside referenced objects.
            var settings = new JsonSerializerSettings();
            settings.Formatting = Formatting.Indented;
            settings.NullValueHandling = NullValueHandling.Ignore;
            settings.Converters.Add(new StringEnumConverter());
            settings.Converters.Add(new IsoDateTimeConverter {DateTimeFormat = ApiClient.DateFormat});
            return JsonConvert.SerializeObject(this, settings);
        }
    }
}
