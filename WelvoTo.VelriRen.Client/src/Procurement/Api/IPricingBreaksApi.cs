/*
 * Addresses pricing breaks through two parent ids: every member takes schedId and then detailId,
 * and the single-break members add breakId. Each of the seven operations comes as an async
 * Task<Response> member and a blocking twin, all returning the common Response.
 */
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Procurement.Model;
using WelvoTo.VelriRen.Client.Common.Model;
using System.Collections.Generic;

namespace WelvoTo.VelriRen.Client.Procurement.Api
{
    public interface IPricingBreaksApi
    {
        /// <summary>
        /// All the ids are int?, so swapping schedId and detailId still compiles. Callers must pass
        /// them in the declared order.
        /// </summary>
        Task<Response> GetBreaksAsync(int? schedId, int? detailId, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        Response GetBreaks(int? schedId, int? detailId, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        Task<Response> CreateBreakAsync(int? schedId, int? detailId, PricingBreak pricingBreak);

        Response CreateBreak(int? schedId, int? detailId, PricingBreak pricingBreak);

        Task<Response> GetBreaksCountAsync(int? schedId, int? detailId, string conditions = null);

        Response GetBreaksCount(int? schedId, int? detailId, string conditions = null);

        Task<Response> GetBreakByIdAsync(int? schedId, int? detailId, int? breakId);

        Response GetBreakById(int? schedId, int? detailId, int? breakId);

        /// <summary>
        /// Replace takes a full PricingBreak; update takes a list of PatchOperation.
        /// </summary>
        Task<Response> ReplaceBreakByIdAsync(int? schedId, int? detailId, int? breakId, PricingBreak pricingBreak);

        Response ReplaceBreakById(int? schedId, int? detailId, int? breakId, PricingBreak pricingBreak);

        Task<Response> DeleteBreakByIdAsync(int? schedId, int? detailId, int? breakId);

        Response DeleteBreakById(int? schedId, int? detailId, int? breakId);

        Task<Response> UpdateBreakByIdAsync(int? schedId, int? detailId, int? breakId, IList<PatchOperation> operations);

        Response UpdateBreakById(int? schedId, int? detailId, int? breakId, IList<PatchOperation> operations);
    }
}
