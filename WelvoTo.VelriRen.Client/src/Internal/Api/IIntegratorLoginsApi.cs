/*
 * Declares integrator login record calls as async Task<Response> methods paired with synchronous
 * Response methods. Listing takes optional conditions, ordering, child and custom field conditions
 * and paging, all defaulting to null. Counting takes conditions only. Single logins are keyed on a
 * nullable id for get, whole replacement, delete and PatchOperation updates.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Internal.Model;

namespace WelvoTo.VelriRen.Client.Internal.Api
{
    /// <summary>
    /// Represents a collection of function calls to the Integrator Logins API.
    /// </summary>
    public interface IIntegratorLoginsApi
    {
        Task<Response> GetIntegratorloginsAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetIntegratorlogins(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        /// <summary>
        /// Takes a whole IntegratorLogin object. Nothing in the signature asks for an id, unlike
        /// the by-id calls below.
        /// </summary>
        Task<Response> CreateIntegratorloginAsync(IntegratorLogin integratorLogin);
        Response CreateIntegratorlogin(IntegratorLogin integratorLogin);
        Task<Response> GetIntegratorloginsCountAsync(string conditions = null);
        Response GetIntegratorloginsCount(string conditions = null);
        Task<Response> GetIntegratorloginByIdAsync(int? id);
        Response GetIntegratorloginById(int? id);
        Task<Response> ReplaceIntegratorloginByIdAsync(int? id, IntegratorLogin integratorLogin);
        Response ReplaceIntegratorloginById(int? id, IntegratorLogin integratorLogin);
        Task<Response> DeleteIntegratorloginByIdAsync(int? id);
        Response DeleteIntegratorloginById(int? id);
        Task<Response> UpdateIntegratorloginByIdAsync(int? id, IList<PatchOperation> operations);
        Response UpdateIntegratorloginById(int? id, IList<PatchOperation> operations);
    }
}
