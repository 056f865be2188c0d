/*
 * Declares the calls for agreement type records as pairs, each an async method returning
 * Task<Response> and a synchronous twin returning Response. The list pair takes optional filter,
 * sort and paging arguments that all default to null, while the count pair accepts only a
 * conditions filter. The single-record calls key on a nullable integer id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Finance.Model;

namespace WelvoTo.VelriRen.Client.Finance.Api
{
    /// <summary>
    /// Represents a collection of function calls to the Agreement Types API.
    /// </summary>
    public interface IAgreementTypesApi
    {
        Task<Response> GetTypesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetTypes(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Task<Response> CreateTypeAsync(AgreementType agreementType);
        Response CreateType(AgreementType agreementType);
        Task<Response> GetTypesCountAsync(string conditions = null);
        Response GetTypesCount(string conditions = null);
        Task<Response> GetTypeByIdAsync(int? id);
        Response GetTypeById(int? id);
        Task<Response> ReplaceTypeByIdAsync(int? id, AgreementType agreementType);
        Response ReplaceTypeById(int? id, AgreementType agreementType);
        Task<Response> DeleteTypeByIdAsync(int? id);
        Response DeleteTypeById(int? id);
        /// <summary>
        /// Takes a list of PatchOperation values instead of a whole AgreementType, so only the
        /// listed changes are sent, unlike the replace pair above.
        /// </summary>
        Task<Response> UpdateTypeByIdAsync(int? id, IList<PatchOperation> operations);
        Response UpdateTypeById(int? id, IList<PatchOperation> operations);
    }
}
