/*
 * Declares the client contract for management summary reports held under a parent record: listing,
 * counting, creating, fetching, replacing, deleting and patching. Every operation comes as a
 * Task-returning form and a blocking form with the same parameters, and all of them return the
 * shared Response type.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Company.Model;


namespace WelvoTo.VelriRen.Client.Company.Api {
    public interface ICompanyManagementSummaryReportsApi {

        /// <summary>
        /// The first id scopes the list, and the filter, ordering and paging arguments are optional
        /// with null defaults, so GetReports(7, pageSize: 50) skips the four strings by name.
        /// </summary>
        Task<Response> GetReportsAsync(int? id, string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null);
        Response GetReports(int? id, string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null);
        Task<Response> CreateReportAsync(int? id, CompanyManagementSummary managementSummary);
        Response CreateReport(int? id, CompanyManagementSummary managementSummary);
        Task<Response> GetReportsCountAsync(int? id, string conditions=null);
        Response GetReportsCount(int? id, string conditions=null);
        Task<Response> GetReportByIdAsync(int? id, int? reportId);
        Response GetReportById(int? id, int? reportId);
        Task<Response> ReplaceReportByIdAsync(int? id, int? reportId, CompanyManagementSummary managementSummary);
        Response ReplaceReportById(int? id, int? reportId, CompanyManagementSummary managementSummary);
        Task<Response> DeleteReportByIdAsync(int? id, int? reportId);
        Response DeleteReportById(int? id, int? reportId);
        Task<Response> UpdateReportByIdAsync(int? id, int? reportId, IList<PatchOperation> operations);
        Response UpdateReportById(int? id, int? reportId, IList<PatchOperation> operations);
    }
}
