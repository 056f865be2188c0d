/*
 * Declares the contract for the line items of one purchase order as seven pairs of calls. Each
 * pair joins a Task<Response> method with a blocking one that has the same name without the Async
 * suffix and the same parameters. Every call takes the order's id first, and the single-item calls
 * also take lineItemId; both are nullable ints. The list and count calls take optional filter
 * strings, and the list calls also take page and pageSize, all defaulting to null.
 */
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Procurement.Model;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WelvoTo.VelriRen.Client.Procurement.Api
{
    /// <summary>
    /// The purchase order line items calls that PurchaseOrderLineItemsApi implements; each blocking call has an async twin.
    /// </summary>
    public interface IPurchaseOrderLineItemsApi
    {
        Task<Response> GetLineitemsAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetLineitems(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Task<Response> CreateLineitemAsync(int? id, PurchaseOrderLineItem purchaseOrderLineItem);
        Response CreateLineitem(int? id, PurchaseOrderLineItem purchaseOrderLineItem);
        Task<Response> GetLineitemsCountAsync(int? id, string conditions = null);
        Response GetLineitemsCount(int? id, string conditions = null);
        Task<Response> GetItemByIdAsync(int? id, int? lineItemId);
        Response GetItemById(int? id, int? lineItemId);
        Task<Response> ReplaceItemByIdAsync(int? id, int? lineItemId, PurchaseOrderLineItem purchaseOrderLineItem);
        Response ReplaceItemById(int? id, int? lineItemId, PurchaseOrderLineItem purchaseOrderLineItem);
        Task<Response> DeleteItemByIdAsync(int? id, int? lineItemId);
        Response DeleteItemById(int? id, int? lineItemId);
        /// <summary>
        /// Takes a list of PatchOperation rather than a whole PurchaseOrderLineItem, as the Replace
        /// pair does.
        /// </summary>
        Task<Response> UpdateItemByIdAsync(int? id, int? lineItemId, IList<PatchOperation> operations);
        Response UpdateItemById(int? id, int? lineItemId, IList<PatchOperation> operations);
    }
}
