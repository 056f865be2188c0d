using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections;
using System.Collections.Generic;
using WelvoTo.VelriRen.Client.Common.Model;


namespace WelvoTo.VelriRen.Client.Service.Model
{
    /// <summary>
    /// TypeAssociations is a list of TypeAssociations objects and is written as a JSON array when
    /// set.
    /// </summary>
    public class Item 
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
        ///   Gets or Sets TypeAssociations
        /// </summary>
        [JsonProperty("typeAssociations")]
        public IList<TypeAssociations> TypeAssociations { get; set; }
        /// <summary>
        ///   Gets or Sets AddAllSubTypes
        /// </summary>
        [JsonProperty("addAllSubTypes")]
        public bool? AddAllSubTypes { get; set; }
        /// <summary>
        ///   Gets or Sets RemoveAllSubTypes
        /// </summary>
        [JsonProperty("removeAllSubTypes")]
        public bool? RemoveAllSubTypes { get; set; }
        /// <summary>
        ///   Gets or Sets TypeId
        /// </summary>
        [JsonProperty("typeId")]
        public int? TypeId { get; set; }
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
            // Settings are rebuilt per call, so this output does not depend on any earlier call.
            var jsonSerializerSettings = new JsonSerializerSettings
            {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore
            };
            
            jsonSerializerSettings.Converters.Add(new StringEnumConverter());
            jsonSerializerSettings.Converters.Add(new IsoDateTimeConverter { DateTimeFormat = ApiClient.DateFormat });
            // AddAllSubTypes and RemoveAllSubTypes are sent only when set, so leaving both null
            // sends neither.
            return JsonConvert.SerializeObject(this, jsonSerializerSettings);
        }
    }
}
