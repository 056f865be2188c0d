/*
 * Manages picking and shipping details kept under a parent id: list, create and count take that id
 * alone, and the single-detail members add pickingShippingDetailId. Every operation is offered as
 * an async Task<Response> member and a blocking twin, and all of them return the common Response.
 */
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Procurement.Model;
using WelvoTo.VelriRen.Client.Common.Model;
using System.Collections.Generic;

namespace WelvoTo.VelriRen.Client.Procurement.Api
{
    public interface IProductPickingShippingDetailsApi
    {
        /// <summary>
        /// The parent id is required here. The filters default to null, and page and pageSize are
        /// nullable ints.
        /// </summary>
        Task<Response> GetDetailsAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        Response GetDetails(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        Task<Response> CreateDetailAsync(int? id, ProductPickingShippingDetail productPickingShippingDetails);

        Response CreateDetail(int? id, ProductPickingShippingDetail productPickingShippingDetails);

        Task<Response> GetDetailsCountAsync(int? id, string conditions = null);

        Response GetDetailsCount(int? id, string conditions = null);

        Task<Response> GetDetailByIdAsync(int? id, int? pickingShippingDetailId);

        Response GetDetailById(int? id, int? pickingShippingDetailId);

        /// <summary>
        /// Replace takes a whole ProductPickingShippingDetail, while update takes a list of
        /// PatchOperation values. Both ids are int?, so callers must pass them in the declared
        /// order.
        /// </summary>
        Task<Response> ReplaceDetailByIdAsync(int? id, int? pickingShippingDetailId, ProductPickingShippingDetail productPickingShippingDetails);

        Response ReplaceDetailById(int? id, int? pickingShippingDetailId, ProductPickingShippingDetail productPickingShippingDetails);

        Task<Response> DeleteDetailByIdAsync(int? id, int? pickingShippingDetailId);

        Response DeleteDetailById(int? id, int? pickingShippingDetailId);

        Task<Response> UpdateDetailByIdAsync(int? id, int? pickingShippingDetailId, IList<PatchOperation> operations);

        Response UpdateDetailById(int? id, int? pickingShippingDetailId, IList<PatchOperation> operations);
    }
}
