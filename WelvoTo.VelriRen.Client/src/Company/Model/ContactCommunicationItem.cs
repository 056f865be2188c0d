using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Company.Model {
    /// <summary>
    /// Like ContactCommunication but without ContactId, MobileGuid and Info. Every field here is
    /// nullable, so an item with nothing set serializes to an empty object {}.
    /// </summary>
    public class ContactCommunicationItem { 
        /// <summary>
        /// Gets or Sets _Id
        /// </summary>
        [JsonProperty ("id")]
        public int? Id { get; set;}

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
        /// Gets or Sets _CommunicationType
        /// </summary>
        [JsonProperty ("communicationType")]
        public CommunicationTypeEnum? CommunicationType { get; set;}

        public string ToJson() {
            var settings = new JsonSerializerSettings {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore,
            };
            // This CommunicationTypeEnum is its own type, distinct from
            // ContactCommunication.CommunicationTypeEnum, though both write the same text names.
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
