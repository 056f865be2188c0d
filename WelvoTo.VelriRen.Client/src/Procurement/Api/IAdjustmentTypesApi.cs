/*
 * Declares the client calls for adjustment types as seven operations, each offered as a
 * Task-returning async member and a blocking twin with the same parameters. Every member hands
 * back the shared Response type from the common model rather than a typed AdjustmentType, so
 * callers must read the outcome from that Response.
 */
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Procurement.Model;
using WelvoTo.VelriRen.Client.Common.Model;
using System.Collections.Generic;

namespace WelvoTo.VelriRen.Client.Procurement.Api
{
    public interface IAdjustmentTypesApi
    {
        /// <summary>
        /// List and count both take the optional string filter conditions. Only the list members
        /// add ordering, child and custom-field filters and the nullable page and pageSize, all
        /// defaulting to null so each may be left out.
        /// </summary>
        Task<Response> GetTypesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        Response GetTypes(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        Task<Response> CreateTypeAsync(AdjustmentType adjustmentTypes);

        Response CreateType(AdjustmentType adjustmentTypes);

        Task<Response> GetTypesCountAsync(string conditions = null);

        Response GetTypesCount(string conditions = null);

        Task<Response> GetTypeByIdAsync(int? id);

        Response GetTypeById(int? id);

        /// <summary>
        /// Replace takes a whole AdjustmentType for the given id, while Update takes a list of
        /// PatchOperation values instead of a model.
        /// </summary>
        Task<Response> ReplaceTypeByIdAsync(int? id, AdjustmentType adjustmentTypes);

        Response ReplaceTypeById(int? id, AdjustmentType adjustmentTypes);

        Task<Response> DeleteTypeByIdAsync(int? id);

        Response DeleteTypeById(int? id);

        Task<Response> UpdateTypeByIdAsync(int? id, IList<PatchOperation> operations);

        Response UpdateTypeById(int? id, IList<PatchOperation> operations);
    }
}
