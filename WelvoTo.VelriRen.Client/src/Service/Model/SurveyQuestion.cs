using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections;
using System.Collections.Generic;
using WelvoTo.VelriRen.Client.Common.Model;


namespace WelvoTo.VelriRen.Client.Service.Model
{
    /// <summary>
    /// Type is an enum written by name. SequenceNumber and NoAnswerPoints are short, so they range
    /// from -32768 to 32767.
    /// </summary>
    public class SurveyQuestion 
    { 
        /// <summary>
        /// Gets or Sets Type
        /// </summary>
        public enum TypeEnum
        {
            /// <summary>
            /// Member names are the wire values.
            /// </summary>
            OpenEnded,
            Selection
        }

        /// <summary>
        ///   Gets or Sets Id
        /// </summary>
        [JsonProperty("id")]
        public int? Id { get; set; }
        /// <summary>
        ///   Gets or Sets SequenceNumber
        /// </summary>
        [JsonProperty("sequenceNumber")]
        public short? SequenceNumber { get; set; }
        /// <summary>
        /// Gets or Sets Type
        /// </summary>
        [JsonProperty("type")]
        public TypeEnum? Type { get; set; }
        /// <summary>
        ///   Gets or Sets Question
        /// </summary>
        [JsonProperty("question")]
        public string Question { get; set; }
        /// <summary>
        ///   Gets or Sets Options
        /// </summary>
        [JsonProperty("options")]
        public IList<SurveyQuestionOption> Options { get; set; }
        /// <summary>
        ///   Gets or Sets IncludeFlag
        /// </summary>
        [JsonProperty("includeFlag")]
        public bool? IncludeFlag { get; set; }
        /// <summary>
        ///   Gets or Sets RequiredFlag
        /// </summary>
        [JsonProperty("requiredFlag")]
        public bool? RequiredFlag { get; set; }
        /// <summary>
        ///   Gets or Sets NoAnswerPoints
        /// </summary>
        [JsonProperty("noAnswerPoints")]
        public short? NoAnswerPoints { get; set; }
        /// <summary>
        ///   Gets or Sets SurveyId
        /// </summary>
        [JsonProperty("surveyId")]
        public int? SurveyId { get; set; }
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
            
            // Writes Type as a name rather than as 0 or 1.
            jsonSerializerSettings.Converters.Add(new StringEnumConverter());
            jsonSerializerSettings.Converters.Add(new IsoDateTimeConverter { DateTimeFormat = ApiClient.DateFormat });
            // Options is written as an array of option objects, and a null Options is omitted.
            return JsonConvert.SerializeObject(this, jsonSerializerSettings);
        }
    }
}
