/*
 * Maps a member record to and from JSON, with each property bound to its camelCase key by
 * JsonProperty. The ids and the hire date are nullable, so a missing key or a JSON null leaves
 * them null rather than zero or a default date.
 */
using System;
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Internal.Model
{
    /// <summary>
    /// A member (a user of the service).
    /// </summary>
    public class Member
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("defaultDepartmentId")]
        public int? DefaultDepartmentId { get; set; }

        [JsonProperty("defaultEmail")]
        public string DefaultEmail { get; set; }

        [JsonProperty("defaultLocationId")]
        public int? DefaultLocationId { get; set; }

        [JsonProperty("defaultPhone")]
        public string DefaultPhone { get; set; }

        /// <summary>
        /// Both approvers are typed as MemberReference, not Member, so the JSON nests a reference
        /// object here rather than a full member record.
        /// </summary>
        [JsonProperty("expenseApprover")]
        public MemberReference ExpenseApprover { get; set; }

        [JsonProperty("firstName")]
        public string FirstName { get; set; }

        [JsonProperty("hireDate")]
        public DateTime? HireDate { get; set; }

        [JsonProperty("identifier")]
        public string Identifier { get; set; }

        [JsonProperty("lastName")]
        public string LastName { get; set; }

        [JsonProperty("licenseClass")]
        public string LicenseClass { get; set; }

        [JsonProperty("salesDefaultLocationId")]
        public int? SalesDefaultLocationId { get; set; }

        [JsonProperty("timeApprover")]
        public MemberReference TimeApprover { get; set; }

        [JsonProperty("timeZone")]
        public TimeZoneReference TimeZone { get; set; }

        [JsonProperty("workRole")]
        public WorkRoleReference WorkRole { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
