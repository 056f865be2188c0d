using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Project.Model
{
    /// <summary>
    /// Project Note
    /// </summary>
    public class ProjectNote
    {
        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }
        /// <summary>
        /// Gets or Sets ProjectId
        /// </summary>
        [JsonProperty(PropertyName = "projectId")]
        public int? ProjectId { get; set; }
        /// <summary>
        /// Gets or Sets Text
        /// </summary>
        [JsonProperty(PropertyName = "text")]
        public string Text { get; set; }
        /// <summary>
        /// Gets or Sets Type
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        public NoteTypeReference Type { get; set; }
        /// <summary>
        /// Gets or Sets Flagged
        /// </summary>
        [JsonProperty(PropertyName = "flagged")]
        public bool? Flagged { get; set; }
        /// <summary>
        /// Gets or Sets Info
        /// </summary>
        [JsonProperty(PropertyName = "_info")]
        public Metadata Info { get; set; }
        /// <summary>
        /// Serializes this note as indented JSON with enums written as names and dates in the
        /// client's date format. Null properties are left out, so an unset Id or Info never appears
        /// in the output.
        /// </summary>
        public string ToJson()
        {
            var jsonSettings = new JsonSerializerSettings();
            jsonSettings.Converters.Add(new StringEnumConverter());
            jsonSettings.Converters.Add(new IsoDateTimeConverter() { DateTimeFormat = ApiClient.DateFormat });
            jsonSettings.Formatting = Formatting.Indented;
            // Dropping nulls keeps unset optional fields out of the payload rather than sending
            // explicit nulls.
            jsonSettings.NullValueHandling = NullValueHandling.Ignore;
            return JsonConvert.SerializeObject(this, jsonSettings);
        }
    }
}
