using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using WelvoTo.VelriRen.Client.Common.Model;


namespace WelvoTo.VelriRen.Client.Service.Model
{
    /// <summary>
    /// Each text field has its own visibility flag, and nothing here makes them agree.
    /// </summary>
    public class Survey 
    { 

        /// <summary>
        ///   Gets or Sets Id
        /// </summary>
        [JsonProperty("id")]
        public int? Id { get; set; }
        /// <summary>
        ///   Gets or Sets Name
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }
        /// <summary>
        ///   Gets or Sets InactiveFlag
        /// </summary>
        [JsonProperty("inactiveFlag")]
        public bool? InactiveFlag { get; set; }
        /// <summary>
        ///   Gets or Sets HeaderIncludeLogoFlag
        /// </summary>
        [JsonProperty("headerIncludeLogoFlag")]
        public bool? HeaderIncludeLogoFlag { get; set; }
        /// <summary>
        ///   Gets or Sets HeaderText
        /// </summary>
        [JsonProperty("headerText")]
        public string HeaderText { get; set; }
        /// <summary>
        ///   Gets or Sets HeaderTextVisibleFlag
        /// </summary>
        [JsonProperty("headerTextVisibleFlag")]
        public bool? HeaderTextVisibleFlag { get; set; }
        /// <summary>
        ///   Gets or Sets FooterText
        /// </summary>
        [JsonProperty("footerText")]
        public string FooterText { get; set; }
        /// <summary>
        ///   Gets or Sets FooterTextVisibleFlag
        /// </summary>
        [JsonProperty("footerTextVisibleFlag")]
        public bool? FooterTextVisibleFlag { get; set; }
        /// <summary>
        ///   Gets or Sets ThankYouText
        /// </summary>
        [JsonProperty("thankYouText")]
        public string ThankYouText { get; set; }
        /// <summary>
        ///   Gets or Sets NotifyWho
        /// </summary>
        [JsonProperty("notifyWho")]
        public GenericIdIdentifierReference NotifyWho { get; set; }
        /// <summary>
        ///   Gets or Sets NotifyWhoVisibleFlag
        /// </summary>
        [JsonProperty("notifyWhoVisibleFlag")]
        public bool? NotifyWhoVisibleFlag { get; set; }
        /// <summary>
        ///   Gets or Sets NotifyMember
        /// </summary>
        [JsonProperty("notifyMember")]
        public MemberReference NotifyMember { get; set; }
        /// <summary>
        ///   Gets or Sets Info
        /// </summary>
        [JsonProperty("_info")]
        public Metadata Info { get; set; }

        /// <summary>
        /// Get the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
            // Settings are rebuilt per call.
            var jsonSerializerSettings = new JsonSerializerSettings
            {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore
            };
            
            // No enum here; the converter keeps the settings uniform across models.
            jsonSerializerSettings.Converters.Add(new StringEnumConverter());
            jsonSerializerSettings.Converters.Add(new IsoDateTimeConverter { DateTimeFormat = ApiClient.DateFormat });
            // NotifyWho and NotifyMember are nested objects and are omitted when null.
            return JsonConvert.SerializeObject(this, jsonSerializerSettings);
        }
    }
}
