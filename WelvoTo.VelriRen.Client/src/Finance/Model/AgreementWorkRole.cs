using System;
using System.Net.Http;
using WelvoTo.VelriRen.Client.Common.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace WelvoTo.VelriRen.Client.Finance.Model
{
    /// <summary>
    /// Agreement-specific work role rate. RateType says how Rate is to be read (adjustment amount,
    /// custom value or multiplier), and LimitTo, EffectiveDate and EndingDate bound it. All values
    /// are nullable, so an unset field is left out of ToJson output.
    /// </summary>
    public class AgreementWorkRole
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
        /// Gets or Sets LocationId
        /// </summary>
        [JsonProperty(PropertyName = "locationId")]
        public int? LocationId { get; set; }

        /// <summary>
        /// Rate of Labor Charge Options
        /// </summary>
        /// <value>Rate of Labor Charge Options</value>
        public enum RateTypeEnum
        {
            /// <summary>
            /// Enum AdjAmount for value: AdjAmount
            /// </summary>
            AdjAmount = 0,

            /// <summary>
            /// Enum Custom for value: Custom
            /// </summary>
            Custom = 1,

            /// <summary>
            /// Enum Multiplier for value: Multiplier
            /// </summary>
            Multiplier = 2
        }

        /// <summary>
        /// Rate of Labor Charge Options
        /// </summary>
        /// <value>Rate of Labor Charge Options</value>
        [JsonProperty(PropertyName = "rateType")]
        public RateTypeEnum? RateType { get; set; }

        /// <summary>
        /// Gets or Sets Rate
        /// </summary>
        [JsonProperty(PropertyName = "rate")]
        public double? Rate { get; set; }

        /// <summary>
        /// Gets or Sets LimitTo
        /// </summary>
        [JsonProperty(PropertyName = "limitTo")]
        public double? LimitTo { get; set; }

        /// <summary>
        /// Gets or Sets EffectiveDate
        /// </summary>
        [JsonProperty(PropertyName = "effectiveDate")]
        public DateTime? EffectiveDate { get; set; }

        /// <summary>
        /// Gets or Sets EndingDate
        /// </summary>
        [JsonProperty(PropertyName = "endingDate")]
        public DateTime? EndingDate { get; set; }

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
            // Unset properties are omitted. RateType is sent by member name, and EffectiveDate and
            // EndingDate are sent in the ApiClient.DateFormat pattern rather than Json.NET's
            // default date format.
            var settings = new JsonSerializerSettings();
            settings.Formatting = Formatting.Indented;
            settings.NullValueHandling = NullValueHandling.Ignore;
            settings.Converters.Add(new StringEnumConverter());
            settings.Converters.Add(new IsoDateTimeConverter {DateTimeFormat = ApiClient.DateFormat});
            return JsonConvert.SerializeObject(this, settings);
        }
    }
}
