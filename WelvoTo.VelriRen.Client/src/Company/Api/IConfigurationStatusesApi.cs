/*
 * Declares the contract for configuration statuses as a flat collection with no parent id, in
 * async and blocking pairs that return Response. Several members match ICompanyStatusesApi in name
 * and parameters. Only create and replace differ, because they take ConfigurationStatus instead of
 * CompanyStatus.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Company.Model;


namespace WelvoTo.VelriRen.Client.Company.Api {
    public interface IConfigurationStatusesApi {

        Task<Response> GetStatusesAsync(string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null);
        Response GetStatuses(string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null);
        /// <summary>
        /// Because the model type differs, CreateStatus here and CreateStatus in
        /// ICompanyStatusesApi become overloads on an implementing class, chosen by the argument's
        /// static type.
        /// </summary>
        Task<Response> CreateStatusAsync(ConfigurationStatus configurationStatus);
        Response CreateStatus(ConfigurationStatus configurationStatus);
        Task<Response> GetStatusesCountAsync(string conditions=null);
        Response GetStatusesCount(string conditions=null);
        Task<Response> GetStatusByIdAsync(int? id);
        Response GetStatusById(int? id);
        Task<Response> ReplaceStatusByIdAsync(int? id, ConfigurationStatus configurationStatus);
        Response ReplaceStatusById(int? id, ConfigurationStatus configurationStatus);
        Task<Response> DeleteStatusByIdAsync(int? id);
        Response DeleteStatusById(int? id);
        Task<Response> UpdateStatusByIdAsync(int? id, IList<PatchOperation> operations);
        Response UpdateStatusById(int? id, IList<PatchOperation> operations);
    }
}
