using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using WelvoTo.VelriRen.Client.Common.Model;


namespace WelvoTo.VelriRen.Client.Service.Model
{
    /// <summary>
    /// DateCreated is a string, not a DateTime, so the date converter below never reformats it and
    /// it round-trips as received.
    /// </summary>
    public class KnowledgeBaseArticle 
    { 

        /// <summary>
        ///   Gets or Sets Id
        /// </summary>
        [JsonProperty("id")]
        public int? Id { get; set; }
        /// <summary>
        ///   Gets or Sets Title
        /// </summary>
        [JsonProperty("title")]
        public string Title { get; set; }
        /// <summary>
        ///   Gets or Sets Issue
        /// </summary>
        [JsonProperty("issue")]
        public string Issue { get; set; }
        /// <summary>
        ///   Gets or Sets Resolution
        /// </summary>
        [JsonProperty("resolution")]
        public string Resolution { get; set; }
        /// <summary>
        ///   Gets or Sets LocationId
        /// </summary>
        [JsonProperty("locationId")]
        public int? LocationId { get; set; }
        /// <summary>
        ///   Gets or Sets BusinessUnitId
        /// </summary>
        [JsonProperty("businessUnitId")]
        public int? BusinessUnitId { get; set; }
        /// <summary>
        ///   Gets or Sets BoardId
        /// </summary>
        [JsonProperty("boardId")]
        public int? BoardId { get; set; }
        /// <summary>
        ///   Gets or Sets CategoryId
        /// </summary>
        [JsonProperty("categoryId")]
        public int? CategoryId { get; set; }
        /// <summary>
        ///   Gets or Sets SubCategoryId
        /// </summary>
        [JsonProperty("subCategoryId")]
        public int? SubCategoryId { get; set; }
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
            // Indented output with nulls left out, the same as every model here.
            var jsonSerializerSettings = new JsonSerializerSettings
            {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore
            };
            
            jsonSerializerSettings.Converters.Add(new StringEnumConverter());
            // This affects only DateTime values, and this class has none.
            jsonSerializerSettings.Converters.Add(new IsoDateTimeConverter { DateTimeFormat = ApiClient.DateFormat });
            // Unset ids such as CategoryId or SubCategoryId do not appear in the output.
            return JsonConvert.SerializeObject(this, jsonSerializerSettings);
        }
    }
}
