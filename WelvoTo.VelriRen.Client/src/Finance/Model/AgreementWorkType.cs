using System;
using System.Net.Http;
using System.Runtime.Serialization;
using WelvoTo.VelriRen.Client.Common.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace WelvoTo.VelriRen.Client.Finance.Model
{
    /// <summary>
    /// Agreement-specific work type settings: the rate and its interpretation (RateType), hour
    /// minimum, maximum and rounding, an overage rate with its own interpretation
    /// (OverageRateType), and an optional site and company scope. RateTypeEnum and
    /// OverageRateTypeEnum have the same members but are distinct types.
    /// </summary>
    public class AgreementWorkType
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
        /// Bill Time Options
        /// </summary>
        /// <value>Bill Time Options</value>
        public enum BillTimeEnum
        {
            /// <summary>
            /// Enum Billable for value: Billable
            /// </summary>
            Billable = 0,

            /// <summary>
            /// Enum DoNotBill for value: Do_Not_Bill
            /// </summary>
            [EnumMember(Value = "Do_Not_Bill")]
            DoNotBill = 1,

            /// <summary>
            /// Enum NoCharge for value: No_Charge
            /// </summary>
            [EnumMember(Value = "No_Charge")]
            NoCharge = 2,

            /// <summary>
            /// Enum NoDefault for value: No_Default
            /// </summary>
            [EnumMember(Value = "No_Default")]
            NoDefault = 3
        }

        /// <summary>
        /// Bill Time Options
        /// </summary>
        /// <value>Bill Time Options</value>
        [JsonProperty(PropertyName = "billTime")]
        public BillTimeEnum? BillTime { get; set; }

        /// <summary>
        /// Gets or Sets Rate
        /// </summary>
        [JsonProperty(PropertyName = "rate")]
        public double? Rate { get; set; }

        /// <summary>
        /// Gets or Sets HoursMax
        /// </summary>
        [JsonProperty(PropertyName = "hoursMax")]
        public double? HoursMax { get; set; }

        /// <summary>
        /// Gets or Sets HoursMin
        /// </summary>
        [JsonProperty(PropertyName = "hoursMin")]
        public double? HoursMin { get; set; }

        /// <summary>
        /// Gets or Sets RoundBillHours
        /// </summary>
        [JsonProperty(PropertyName = "roundBillHours")]
        public double? RoundBillHours { get; set; }

        /// <summary>
        /// Gets or Sets OverageRate
        /// </summary>
        [JsonProperty(PropertyName = "overageRate")]
        public double? OverageRate { get; set; }

        /// <summary>
        /// Overage Rate Of Labor Charge Options
        /// </summary>
        /// <value>Overage Rate Of Labor Charge Options</value>
        public enum OverageRateTypeEnum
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
        /// Overage Rate Of Labor Charge Options
        /// </summary>
        /// <value>Overage Rate Of Labor Charge Options</value>
        [JsonProperty(PropertyName = "overageRateType")]
        public OverageRateTypeEnum? OverageRateType { get; set; }

        /// <summary>
        /// Gets or Sets AgreementLimit
        /// </summary>
        [JsonProperty(PropertyName = "agreementLimit")]
        public double? AgreementLimit { get; set; }

        /// <summary>
        /// Gets or Sets Site
        /// </summary>
        [JsonProperty(PropertyName = "site")]
        public SiteReference Site { get; set; }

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
        /// Gets or Sets Company
        /// </summary>
        [JsonProperty(PropertyName = "company")]
        public CompanyReference Company { get; set; }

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
            // Null properties are skipped, so unset limits such as HoursMax or HoursMin do not go
            // out as 0. Both rate enum kinds are written by member name; BillTime is written by its
            // documented value, for example "No_Charge". EffectiveDate and EndingDate use the
            // ApiClient.DateFormat pattern.
            var settings = new JsonSerializerSettings();
            settings.Formatting = Formatting.Indented;
            settings.NullValueHandling = NullValueHandling.Ignore;
            settings.Converters.Add(new StringEnumConverter());
            settings.Converters.Add(new IsoDateTimeConverter {DateTimeFormat = ApiClient.DateFormat});
            return JsonConvert.SerializeObject(this, settings);
        }
    }
}
