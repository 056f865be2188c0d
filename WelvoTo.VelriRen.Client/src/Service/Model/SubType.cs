using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections;
using System.Collections.Generic;
using WelvoTo.VelriRen.Client.Common.Model;


namespace WelvoTo.VelriRen.Client.Service.Model
{
    /// <summary>
    /// TypeAssociationIds is a list of plain ints, in contrast to the object list on Item.
    /// </summary>
    public class SubType 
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
        ///   Gets or Sets Inactive
        /// </summary>
        [JsonProperty("inactive")]
        public bool? Inactive { get; set; }
        /// <summary>
        ///   Gets or Sets TypeAssociationIds
        /// </summary>
        [JsonProperty("typeAssociationIds")]
        public IList<int> TypeAssociationIds { get; set; }
        /// <summary>
        ///   Gets or Sets AddAllTypes
        /// </summary>
        [JsonProperty("addAllTypes")]
        public bool? AddAllTypes { get; set; }
        /// <summary>
        ///   Gets or Sets RemoveAllTypes
        /// </summary>
        [JsonProperty("removeAllTypes")]
        public bool? RemoveAllTypes { get; set; }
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
            // Settings are rebuilt per call.
            var jsonSerializerSettings = new JsonSerializerSettings
            {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore
            };
            
            jsonSerializerSettings.Converters.Add(new StringEnumConverter());
            jsonSerializerSettings.Converters.Add(new IsoDateTimeConverter { DateTimeFormat = ApiClient.DateFormat });
            // AddAllTypes and RemoveAllTypes are sent only when they are set.
            return JsonConvert.SerializeObject(this, jsonSerializerSettings);
        }
    }
}
