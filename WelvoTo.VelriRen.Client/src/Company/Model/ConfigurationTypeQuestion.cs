using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Company.Model {
    /// <summary>
    /// A question defined on a configuration type. Its FieldTypeEnum is a separate type from
    /// ConfigurationQuestion.FieldTypeEnum, with the same names in the same order, so a cast
    /// between them keeps its meaning only while both lists stay identical. An empty
    /// PossibleAnswers list is written as [], and a null one is omitted.
    /// </summary>
    public class ConfigurationTypeQuestion { 
        /// <summary>
        /// Gets or Sets _Id
        /// </summary>
        [JsonProperty ("id")]
        public int? Id { get; set;}

        /// <summary>
        /// Gets or Sets _ConfigurationTypeId
        /// </summary>
        [JsonProperty ("configurationTypeId")]
        public int? ConfigurationTypeId { get; set;}

        /// <summary>
        /// Gets or Sets _FieldType
        /// </summary>
        [JsonProperty ("fieldType")]
        public FieldTypeEnum? FieldType { get; set;}
        /// <summary>
        /// Gets or Sets _EntryType
        /// </summary>
        [JsonProperty ("entryType")]
        public EntryTypeEnum? EntryType { get; set;}

        /// <summary>
        /// Gets or Sets _SequenceNumber
        /// </summary>
        [JsonProperty ("sequenceNumber")]
        public double? SequenceNumber { get; set;}

        /// <summary>
        /// Gets or Sets _Question
        /// </summary>
        [JsonProperty ("question")]
        public string Question { get; set;}

        /// <summary>
        /// Gets or Sets _NumberOfDecimals
        /// </summary>
        [JsonProperty ("numberOfDecimals")]
        public int? NumberOfDecimals { get; set;}

        /// <summary>
        /// Gets or Sets _RequiredFlag
        /// </summary>
        [JsonProperty ("requiredFlag")]
        public bool? RequiredFlag { get; set;}

        /// <summary>
        /// Gets or Sets _InactiveFlag
        /// </summary>
        [JsonProperty ("inactiveFlag")]
        public bool? InactiveFlag { get; set;}

        /// <summary>
        /// Gets or Sets _PossibleAnswers
        /// </summary>
        [JsonProperty ("possibleAnswers")]
        public IList<string> PossibleAnswers { get; set;}

        /// <summary>
        /// Gets or Sets _Info
        /// </summary>
        [JsonProperty ("_info")]
        public WelvoTo.VelriRen.Client.Common.Model.Metadata Info { get; set;}

        /// <summary>
        /// Returns indented JSON with null properties skipped.
        /// </summary>
        public string ToJson() {
            var settings = new JsonSerializerSettings {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore,
            };
            // FieldType and EntryType go out as their EnumMember values such as entry_field or
            // text_area, not as numbers, so neither renaming nor reordering members changes the text.
            settings.Converters.Add (new StringEnumConverter ());
            // There is no DateTime property here, so this converter leaves the output unchanged
            // unless Info holds dates.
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

        /// <summary>
        /// Gets or Sets EntryType
        /// </summary>
        public enum EntryTypeEnum {
            /// <summary>
            /// Enum EntryFieldEnum for entry_field
            /// </summary>
            [EnumMember(Value = "entry_field")]
            EntryField,
            /// <summary>
            /// Enum ListEnum for list
            /// </summary>
            [EnumMember(Value = "list")]
            List,
            /// <summary>
            /// Enum OptionEnum for option
            /// </summary>
            [EnumMember(Value = "option")]
            Option        }
   
    }
}
