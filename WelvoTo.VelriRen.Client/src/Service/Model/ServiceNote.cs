using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using WelvoTo.VelriRen.Client.Common.Model;


namespace WelvoTo.VelriRen.Client.Service.Model
{
    /// <summary>
    /// Note on a ticket. Its flag properties are independent nullable booleans, and nothing here
    /// checks how they combine.
    /// </summary>
    public class ServiceNote 
    { 

        /// <summary>
        ///   Gets or Sets Id
        /// </summary>
        [JsonProperty("id")]
        public int? Id { get; set; }
        /// <summary>
        ///   Gets or Sets TicketId
        /// </summary>
        [JsonProperty("ticketId")]
        public int? TicketId { get; set; }
        /// <summary>
        ///   Gets or Sets Text
        /// </summary>
        [JsonProperty("text")]
        public string Text { get; set; }
        /// <summary>
        ///   Gets or Sets DetailDescriptionFlag
        /// </summary>
        [JsonProperty("detailDescriptionFlag")]
        public bool? DetailDescriptionFlag { get; set; }
        /// <summary>
        ///   Gets or Sets InternalAnalysisFlag
        /// </summary>
        [JsonProperty("internalAnalysisFlag")]
        public bool? InternalAnalysisFlag { get; set; }
        /// <summary>
        ///   Gets or Sets ResolutionFlag
        /// </summary>
        [JsonProperty("resolutionFlag")]
        public bool? ResolutionFlag { get; set; }
        /// <summary>
        ///   Gets or Sets Member
        /// </summary>
        [JsonProperty("member")]
        public MemberReference Member { get; set; }
        /// <summary>
        ///   Gets or Sets Contact
        /// </summary>
        [JsonProperty("contact")]
        public ContactReference Contact { get; set; }
        /// <summary>
        ///   Gets or Sets CustomerUpdatedFlag
        /// </summary>
        [JsonProperty("customerUpdatedFlag")]
        public bool? CustomerUpdatedFlag { get; set; }
        /// <summary>
        ///   Gets or Sets ProcessNotifications
        /// </summary>
        [JsonProperty("processNotifications")]
        public bool? ProcessNotifications { get; set; }
        /// <summary>
        ///   Gets or Sets DateCreated
        /// </summary>
        [JsonProperty("dateCreated")]
        public string DateCreated { get; set; }
        /// <summary>
        ///   Gets or Sets CreatedBy
        /// </summary>
        [JsonProperty("createdBy")]
        public string CreatedBy { get; set; }
        /// <summary>
        ///   Gets or Sets InternalFlag
        /// </summary>
        [JsonProperty("internalFlag")]
        public bool? InternalFlag { get; set; }
        /// <summary>
        ///   Gets or Sets ExternalFlag
        /// </summary>
        [JsonProperty("externalFlag")]
        public bool? ExternalFlag { get; set; }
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
            // Each property left null, flags included, is omitted from the request, so only flags
            // that are set are sent.
            var jsonSerializerSettings = new JsonSerializerSettings
            {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore
            };
            
            // No enum in this class; the converter keeps the output in line with the other models.
            jsonSerializerSettings.Converters.Add(new StringEnumConverter());
            // DateCreated is a string, so this date format does not apply to it.
            jsonSerializerSettings.Converters.Add(new IsoDateTimeConverter { DateTimeFormat = ApiClient.DateFormat });
            // Member and Contact are written as nested objects when set and omitted when null.
            return JsonConvert.SerializeObject(this, jsonSerializerSettings);
        }
    }
}
