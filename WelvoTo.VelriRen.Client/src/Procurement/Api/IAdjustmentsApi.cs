/*
 * Covers list, create, count, fetch, replace, delete and patch for adjustments, each as an async
 * member returning Task<Response> plus a synchronous one with the same signature. No member
 * returns an Adjustment directly; the result of every call arrives wrapped in Response.
 */
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Procurement.Model;
using WelvoTo.VelriRen.Client.Common.Model;
using System.Collections.Generic;

namespace WelvoTo.VelriRen.Client.Procurement.Api
{
    public interface IAdjustmentsApi
    {
        /// <summary>
        /// Paging uses nullable page and pageSize, left null by default. The filters are plain
        /// strings, so nothing in these signatures checks their syntax.
        /// </summary>
        Task<Response> GetAdjustmentsAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        Response GetAdjustments(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        Task<Response> CreateAdjustmentAsync(Adjustment adjustment);

        Response CreateAdjustment(Adjustment adjustment);

        Task<Response> GetAdjustmentsCountAsync(string conditions = null);

        Response GetAdjustmentsCount(string conditions = null);

        Task<Response> GetAdjustmentByIdAsync(int? id);

        Response GetAdjustmentById(int? id);

        Task<Response> ReplaceAdjustmentByIdAsync(int? id, Adjustment adjustment);

        Response ReplaceAdjustmentById(int? id, Adjustment adjustment);

        Task<Response> DeleteAdjustmentByIdAsync(int? id);

        Response DeleteAdjustmentById(int? id);

        /// <summary>
        /// Update receives a list of PatchOperation values for the id rather than a whole
        /// Adjustment.
        /// </summary>
        Task<Response> UpdateAdjustmentByIdAsync(int? id, IList<PatchOperation> operations);

        Response UpdateAdjustmentById(int? id, IList<PatchOperation> operations);
    }
}
