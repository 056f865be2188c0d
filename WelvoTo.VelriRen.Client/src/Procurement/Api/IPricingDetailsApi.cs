/*
 * Handles pricing details under a parent id, with each operation offered as an async
 * Task<Response> member and a synchronous twin. List, create and count use the parent id alone,
 * while GetD, ReplaceD, DeleteD and UpdateD take both id and detailID.
 */
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Procurement.Model;
using WelvoTo.VelriRen.Client.Common.Model;
using System.Collections.Generic;

namespace WelvoTo.VelriRen.Client.Procurement.Api
{
    public interface IPricingDetailsApi
    {
        Task<Response> GetDetailsAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        Response GetDetails(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        Task<Response> CreateDetailAsync(int? id, PricingDetail pricingDetail);

        Response CreateDetail(int? id, PricingDetail pricingDetail);

        Task<Response> GetDetailsCountAsync(int? id, string conditions = null);

        Response GetDetailsCount(int? id, string conditions = null);

        /// <summary>
        /// Both arguments are int?, so id and detailID can be swapped without a compile error. Keep
        /// id first, as declared.
        /// </summary>
        Task<Response> GetDAsync(int? id, int? detailID);

        Response GetD(int? id, int? detailID);

        Task<Response> ReplaceDAsync(int? id, int? detailID, PricingDetail pricingDetail);

        Response ReplaceD(int? id, int? detailID, PricingDetail pricingDetail);

        Task<Response> DeleteDAsync(int? id, int? detailID);

        Response DeleteD(int? id, int? detailID);

        /// <summary>
        /// UpdateD takes a list of PatchOperation values, while ReplaceD takes a whole
        /// PricingDetail.
        /// </summary>
        Task<Response> UpdateDAsync(int? id, int? detailID, IList<PatchOperation> operations);

        Response UpdateD(int? id, int? detailID, IList<PatchOperation> operations);
    }
}
