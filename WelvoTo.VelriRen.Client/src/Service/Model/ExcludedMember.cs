using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using WelvoTo.VelriRen.Client.Common.Model;


namespace WelvoTo.VelriRen.Client.Service.Model
{
    /// <summary>
    /// Links a member to a board by id. Unset ids are omitted from the JSON rather than sent as 0.
    /// </summary>
    public class ExcludedMember 
    { 

        /// <summary>
        ///   Gets or Sets Id
        /// </summary>
        [JsonProperty("id")]
        public int? Id { get; set; }
        /// <summary>
        ///   Gets or Sets MemberId
        /// </summary>
        [JsonProperty("memberId")]
        public int? MemberId { get; set; }
        /// <summary>
        ///   Gets or Sets BoardId
        /// </summary>
        [JsonProperty("boardId")]
        public int? BoardId { get; set; }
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
            // A fresh settings object per call, so converters never accumulate across calls.
            var jsonSerializerSettings = new JsonSerializerSettings
            {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore
            };
            
            jsonSerializerSettings.Converters.Add(new StringEnumConverter());
            jsonSerializerSettings.Converters.Add(new IsoDateTimeConverter { DateTimeFormat = ApiClient.DateFormat });
            // With nothing set, this returns an empty JSON object.
            return JsonConvert.SerializeObject(this, jsonSerializerSettings);
        }
    }
}
