using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Project.Model
{
    /// <summary>
    /// Project Team Member
    /// </summary>
    public class ProjectTeamMember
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
        /// Gets or Sets Hours
        /// </summary>
        [JsonProperty(PropertyName = "hours")]
        public double? Hours { get; set; }
        /// <summary>
        /// Gets or Sets Member
        /// </summary>
        [JsonProperty(PropertyName = "member")]
        public MemberReference Member { get; set; }
        /// <summary>
        /// Gets or Sets ProjectRole
        /// </summary>
        [JsonProperty(PropertyName = "projectRole")]
        public ProjectRoleReference ProjectRole { get; set; }
        /// <summary>
        /// Gets or Sets WorkRole
        /// </summary>
        [JsonProperty(PropertyName = "workRole")]
        public WorkRoleReference WorkRole { get; set; }
        /// <summary>
        /// Gets or Sets StartDate
        /// </summary>
        [JsonProperty(PropertyName = "startDate")]
        public DateTime? StartDate { get; set; }
        /// <summary>
        /// Gets or Sets EndDate
        /// </summary>
        [JsonProperty(PropertyName = "endDate")]
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// Gets or Sets Info
        /// </summary>
        [JsonProperty(PropertyName = "_info")]
        public Metadata Info { get; set; }
        /// <summary>
        /// Serializes this team member as indented JSON with enums as names, StartDate and EndDate
        /// in the client's date format, and null properties left out.
        /// </summary>
        public string ToJson()
        {
            var jsonSettings = new JsonSerializerSettings();
            jsonSettings.Converters.Add(new StringEnumConverter());
            // The date format is read from ApiClient at each call, so every model writes dates the
            // same way.
            jsonSettings.Converters.Add(new IsoDateTimeConverter() { DateTimeFormat = ApiClient.DateFormat });
            jsonSettings.Formatting = Formatting.Indented;
            jsonSettings.NullValueHandling = NullValueHandling.Ignore;
            return JsonConvert.SerializeObject(this, jsonSettings);
        }
    }
}
