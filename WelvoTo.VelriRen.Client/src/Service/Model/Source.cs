using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using WelvoTo.VelriRen.Client.Common.Model;


namespace WelvoTo.VelriRen.Client.Service.Model
{
    /// <summary>
    /// DateEntered is the only DateTime here, so it is the one property that the date converter in
    /// ToJson formats.
    /// </summary>
    public class Source 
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
        ///   Gets or Sets DefaultFlag
        /// </summary>
        [JsonProperty("defaultFlag")]
        public bool? DefaultFlag { get; set; }
        /// <summary>
        ///   Gets or Sets Info
        /// </summary>
        [JsonProperty("_info")]
        public Metadata Info { get; set; }
        /// <summary>
        ///   Gets or Sets EnteredBy
        /// </summary>
        [JsonProperty("enteredBy")]
        public string EnteredBy { get; set; }
        /// <summary>
        ///   Gets or Sets DateEntered
        /// </summary>
        [JsonProperty("dateEntered")]
        public DateTime? DateEntered { get; set; }

        /// <summary>
        /// Get the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
            // Settings are rebuilt on every call.
            var jsonSerializerSettings = new JsonSerializerSettings
            {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore
            };
            
            jsonSerializerSettings.Converters.Add(new StringEnumConverter());
            // Formats DateEntered with ApiClient.DateFormat instead of the serializer's default.
            jsonSerializerSettings.Converters.Add(new IsoDateTimeConverter { DateTimeFormat = ApiClient.DateFormat });
            // A null DateEntered is omitted rather than written with the date format.
            return JsonConvert.SerializeObject(this, jsonSerializerSettings);
        }
    }
}
