/*
 * Declares full create, read, replace, delete and patch calls for agreement work roles, each as an
 * async Task<Response> method paired with a synchronous Response method. Every method takes a
 * nullable id first; the per-role calls add a workRoleId. Listing takes optional filter, sort and
 * paging arguments that default to null, and counting takes only conditions.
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
    /// Represents a collection of function calls to the Agreement Work Roles API.
    /// </summary>
    public interface IAgreementWorkRolesApi
    {
        Task<Response> GetWorkrolesAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetWorkroles(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Task<Response> CreateWorkroleAsync(int? id, AgreementWorkRole workRole);
        Response CreateWorkrole(int? id, AgreementWorkRole workRole);
        Task<Response> GetWorkrolesCountAsync(int? id, string conditions = null);
        Response GetWorkrolesCount(int? id, string conditions = null);
        Task<Response> GetRoleByIdAsync(int? id, int? workRoleId);
        Response GetRoleById(int? id, int? workRoleId);
        /// <summary>
        /// Sends a whole AgreementWorkRole for the role picked by the two ids. The pair below
        /// changes the same role through a list of PatchOperation values instead.
        /// </summary>
        Task<Response> ReplaceRoleByIdAsync(int? id, int? workRoleId, AgreementWorkRole workRole);
        Response ReplaceRoleById(int? id, int? workRoleId, AgreementWorkRole workRole);
        Task<Response> DeleteRoleByIdAsync(int? id, int? workRoleId);
        Response DeleteRoleById(int? id, int? workRoleId);
        Task<Response> UpdateRoleByIdAsync(int? id, int? workRoleId, IList<PatchOperation> operations);
        Response UpdateRoleById(int? id, int? workRoleId, IList<PatchOperation> operations);
    }
}
