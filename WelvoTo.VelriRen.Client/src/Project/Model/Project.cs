/*
 * Holds a project's id, billing method, board, company, estimated dates, name and _info metadata
 * for Newtonsoft.Json.
 */
using System;
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Project.Model
{
    /// <summary>
    /// A project.
    /// </summary>
    public class Project
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("billingMethod")]
        public string BillingMethod { get; set; }

        [JsonProperty("board")]
        public ProjectBoardReference Board { get; set; }

        [JsonProperty("company")]
        public CompanyReference Company { get; set; }

        /// <summary>
        /// Both estimated dates are nullable, so a project without them keeps null instead of
        /// DateTime's default value.
        /// </summary>
        [JsonProperty("estimatedEnd")]
        public DateTime? EstimatedEnd { get; set; }

        [JsonProperty("estimatedStart")]
        public DateTime? EstimatedStart { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
