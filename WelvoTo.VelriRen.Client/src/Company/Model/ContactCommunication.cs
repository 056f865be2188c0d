using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Company.Model {
    /// <summary>
    /// One communication entry of a contact. MobileGuid is a non-nullable Guid, so it is always
    /// present in the JSON even when never set; every other field is omitted when null.
    /// CommunicationType is separate from the Type reference, and each is written on its own.
    /// </summary>
    public class ContactCommunication { 
        /// <summary>
        /// Gets or Sets _Id
        /// </summary>
        [JsonProperty ("id")]
        public int? Id { get; set;}

        /// <summary>
        /// Gets or Sets _ContactId
        /// </summary>
        [JsonProperty ("contactId")]
        public int? ContactId { get; set;}

        /// <summary>
        /// Gets or Sets _Type
        /// </summary>
        [JsonProperty ("type")]
        public WelvoTo.VelriRen.Client.Common.Model.CommunicationTypeReference Type { get; set;}

        /// <summary>
        /// Gets or Sets _Value
        /// </summary>
        [JsonProperty ("value")]
        public string Value { get; set;}

        /// <summary>
        /// Gets or Sets _Extension
        /// </summary>
        [JsonProperty ("extension")]
        public string Extension { get; set;}

        /// <summary>
        /// Gets or Sets _DefaultFlag
        /// </summary>
        [JsonProperty ("defaultFlag")]
        public bool? DefaultFlag { get; set;}

        /// <summary>
        /// Gets or Sets _MobileGuid
        /// </summary>
        [JsonProperty ("mobileGuid")]
        public Guid MobileGuid { get; set;}

        /// <summary>
        /// Gets or Sets _CommunicationType
        /// </summary>
        [JsonProperty ("communicationType")]
        public CommunicationTypeEnum? CommunicationType { get; set;}

        /// <summary>
        /// Gets or Sets _Info
        /// </summary>
        [JsonProperty ("_info")]
        public WelvoTo.VelriRen.Client.Common.Model.Metadata Info { get; set;}

        /// <summary>
        /// Builds fresh settings on each call and returns indented JSON.
        /// </summary>
        public string ToJson() {
            var settings = new JsonSerializerSettings {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore,
            };
            // CommunicationType goes out as the text Phone, Fax or Email rather than 0, 1 or 2.
            settings.Converters.Add (new StringEnumConverter ());
            settings.Converters.Add (new IsoDateTimeConverter () { DateTimeFormat = ApiClient.DateFormat });

            var json = JsonConvert.SerializeObject(this, settings);

            return json;
        }

        /// <summary>
        /// Gets or Sets CommunicationType
        /// </summary>
        public enum CommunicationTypeEnum {
            /// <summary>
            /// Enum PhoneEnum for Phone
            /// </summary>
            Phone,
            /// <summary>
            /// Enum FaxEnum for Fax
            /// </summary>
            Fax,
            /// <summary>
            /// Enum EmailEnum for Email
            /// </summary>
            Email        }
   
    }
}
