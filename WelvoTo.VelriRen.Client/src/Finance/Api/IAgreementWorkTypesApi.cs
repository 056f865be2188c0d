/*
 * Declares agreement work type calls as async and synchronous pairs returning Task<Response> or
 * Response. Each method starts with a nullable id, and the per-item calls add a worktypeId.
 * Listing accepts optional conditions, child and custom field conditions, ordering and paging, all
 * defaulting to null. Counting accepts conditions only, and updates come as either a whole
 * AgreementWorkType or a PatchOperation list.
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
    /// Represents a collection of function calls to the Agreement Work Types API.
    /// </summary>
    public interface IAgreementWorkTypesApi
    {
        Task<Response> GetWorktypesAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetWorktypes(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Task<Response> CreateWorktypeAsync(int? id, AgreementWorkType workType);
        Response CreateWorktype(int? id, AgreementWorkType workType);
        Task<Response> GetWorktypesCountAsync(int? id, string conditions = null);
        Response GetWorktypesCount(int? id, string conditions = null);
        Task<Response> GetWorktypeByIdAsync(int? id, int? worktypeId);
        Response GetWorktypeById(int? id, int? worktypeId);
        /// <summary>
        /// Takes the whole AgreementWorkType as the new content for the item picked by id and
        /// worktypeId. The Update pair below takes PatchOperation values instead.
        /// </summary>
        Task<Response> ReplaceWorktypeByIdAsync(int? id, int? worktypeId, AgreementWorkType workType);
        Response ReplaceWorktypeById(int? id, int? worktypeId, AgreementWorkType workType);
        Task<Response> DeleteWorktypeByIdAsync(int? id, int? worktypeId);
        Response DeleteWorktypeById(int? id, int? worktypeId);
        Task<Response> UpdateWorktypeByIdAsync(int? id, int? worktypeId, IList<PatchOperation> operations);
        Response UpdateWorktypeById(int? id, int? worktypeId, IList<PatchOperation> operations);
    }
}
