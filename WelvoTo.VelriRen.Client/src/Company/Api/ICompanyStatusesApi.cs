/*
 * Declares the contract for company statuses as a flat collection. No parent id is taken, and the
 * single id names the status itself. Operations come in async and blocking pairs that return
 * Response.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Company.Model;


namespace WelvoTo.VelriRen.Client.Company.Api {
    public interface ICompanyStatusesApi {

        /// <summary>
        /// The list, count, get-by-id, delete and patch signatures here match those in
        /// IConfigurationStatusesApi exactly. A single class implementing both interfaces would
        /// satisfy each pair with one method unless it uses explicit interface implementation.
        /// </summary>
        Task<Response> GetStatusesAsync(string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null);
        Response GetStatuses(string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null);
        Task<Response> CreateStatusAsync(CompanyStatus companyStatus);
        Response CreateStatus(CompanyStatus companyStatus);
        Task<Response> GetStatusesCountAsync(string conditions=null);
        Response GetStatusesCount(string conditions=null);
        Task<Response> GetStatusByIdAsync(int? id);
        Response GetStatusById(int? id);
        Task<Response> ReplaceStatusByIdAsync(int? id, CompanyStatus companyStatus);
        Response ReplaceStatusById(int? id, CompanyStatus companyStatus);
        Task<Response> DeleteStatusByIdAsync(int? id);
        Response DeleteStatusById(int? id);
        Task<Response> UpdateStatusByIdAsync(int? id, IList<PatchOperation> operations);
        Response UpdateStatusById(int? id, IList<PatchOperation> operations);
    }
}
