using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using WelvoTo.VelriRen.Client.Common.Model;


namespace WelvoTo.VelriRen.Client.Service.Model
{
    /// <summary>
    /// EscalationStatus is sent by member name through StringEnumConverter.
    /// </summary>
    public class Status 
    { 
        /// <summary>
        /// Gets or Sets EscalationStatus
        /// </summary>
        public enum EscalationStatusEnum
        {
            /// <summary>
            /// These names are the serialized values; renaming or reordering must keep them equal
            /// to what the API sends.
            /// </summary>
            NotResponded,
            Responded,
            ResolutionPlan,
            Resolved,
            NoEscalation
        }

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
        ///   Gets or Sets BoardId
        /// </summary>
        [JsonProperty("boardId")]
        public int? BoardId { get; set; }
        /// <summary>
        ///   Gets or Sets SortOrder
        /// </summary>
        [JsonProperty("sortOrder")]
        public int? SortOrder { get; set; }
        /// <summary>
        ///   Gets or Sets DisplayOnBoard
        /// </summary>
        [JsonProperty("displayOnBoard")]
        public bool? DisplayOnBoard { get; set; }
        /// <summary>
        ///   Gets or Sets Inactive
        /// </summary>
        [JsonProperty("inactive")]
        public bool? Inactive { get; set; }
        /// <summary>
        ///   Gets or Sets ClosedStatus
        /// </summary>
        [JsonProperty("closedStatus")]
        public bool? ClosedStatus { get; set; }
        /// <summary>
        ///   Gets or Sets TimeEntryNotAllowed
        /// </summary>
        [JsonProperty("timeEntryNotAllowed")]
        public bool? TimeEntryNotAllowed { get; set; }
        /// <summary>
        ///   Gets or Sets DefaultFlag
        /// </summary>
        [JsonProperty("defaultFlag")]
        public bool? DefaultFlag { get; set; }
        /// <summary>
        /// Gets or Sets EscalationStatus
        /// </summary>
        [JsonProperty("escalationStatus")]
        public EscalationStatusEnum? EscalationStatus { get; set; }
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
            
            // Without this converter, EscalationStatus would be written as a number from 0 to 4.
            jsonSerializerSettings.Converters.Add(new StringEnumConverter());
            jsonSerializerSettings.Converters.Add(new IsoDateTimeConverter { DateTimeFormat = ApiClient.DateFormat });
            // Boolean flags that are set to false are still written, because only null is left
            // out.
            return JsonConvert.SerializeObject(this, jsonSerializerSettings);
        }
    }
}
