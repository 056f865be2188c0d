using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace WelvoTo.VelriRen.Client.Company.Model {
    /// <summary>
    /// One question with its answer on a configuration item. NumberOfDecimals is a short here,
    /// holding -32768 to 32767, while ConfigurationTypeQuestion uses int for the same key.
    /// </summary>
    public class ConfigurationQuestion { 
        /// <summary>
        /// Gets or Sets _AnswerId
        /// </summary>
        [JsonProperty ("answerId")]
        public int? AnswerId { get; set;}

        /// <summary>
        /// Gets or Sets _QuestionId
        /// </summary>
        [JsonProperty ("questionId")]
        public int? QuestionId { get; set;}

        /// <summary>
        /// Gets or Sets _Question
        /// </summary>
        [JsonProperty ("question")]
        public string Question { get; set;}

        /// <summary>
        /// Gets or Sets _Answer
        /// </summary>
        [JsonProperty ("answer")]
        public string Answer { get; set;}

        /// <summary>
        /// Gets or Sets _SequenceNumber
        /// </summary>
        [JsonProperty ("sequenceNumber")]
        public double? SequenceNumber { get; set;}

        /// <summary>
        /// Gets or Sets _NumberOfDecimals
        /// </summary>
        [JsonProperty ("numberOfDecimals")]
        public short? NumberOfDecimals { get; set;}

        /// <summary>
        /// Gets or Sets _FieldType
        /// </summary>
        [JsonProperty ("fieldType")]
        public FieldTypeEnum? FieldType { get; set;}
        /// <summary>
        /// Gets or Sets _RequiredFlag
        /// </summary>
        [JsonProperty ("requiredFlag")]
        public bool? RequiredFlag { get; set;}

        /// <summary>
        /// Writes the question as indented JSON, leaving out null properties.
        /// </summary>
        public string ToJson() {
            var settings = new JsonSerializerSettings {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore,
            };
            // FieldType is written as its EnumMember value, e.g. ip_address or text_area, so
            // renaming a member of FieldTypeEnum leaves the text sent unchanged.
            settings.Converters.Add (new StringEnumConverter ());
            // This class has no DateTime property, so this converter changes nothing in its
            // output.
            settings.Converters.Add (new IsoDateTimeConverter () { DateTimeFormat = ApiClient.DateFormat });

            var json = JsonConvert.SerializeObject(this, settings);

            return json;
        }

        /// <summary>
        /// Gets or Sets FieldType
        /// </summary>
        public enum FieldTypeEnum {
            /// <summary>
            /// Enum TextEnum for text
            /// </summary>
            [EnumMember(Value = "text")]
            Text,
            /// <summary>
            /// Enum ButtonEnum for button
            /// </summary>
            [EnumMember(Value = "button")]
            Button,
            /// <summary>
            /// Enum CurrencyEnum for currency
            /// </summary>
            [EnumMember(Value = "currency")]
            Currency,
            /// <summary>
            /// Enum DateEnum for date
            /// </summary>
            [EnumMember(Value = "date")]
            Date,
            /// <summary>
            /// Enum HyperlinkEnum for hyperlink
            /// </summary>
            [EnumMember(Value = "hyperlink")]
            Hyperlink,
            /// <summary>
            /// Enum IPAddressEnum for ip_address
            /// </summary>
            [EnumMember(Value = "ip_address")]
            IPAddress,
            /// <summary>
            /// Enum CheckboxEnum for checkbox
            /// </summary>
            [EnumMember(Value = "checkbox")]
            Checkbox,
            /// <summary>
            /// Enum NumberEnum for number
            /// </summary>
            [EnumMember(Value = "number")]
            Number,
            /// <summary>
            /// Enum PercentEnum for percent
            /// </summary>
            [EnumMember(Value = "percent")]
            Percent,
            /// <summary>
            /// Enum TextAreaEnum for text_area
            /// </summary>
            [EnumMember(Value = "text_area")]
            TextArea,
            /// <summary>
            /// Enum PasswordEnum for password
            /// </summary>
            [EnumMember(Value = "password")]
            Password        }
   
    }
}
