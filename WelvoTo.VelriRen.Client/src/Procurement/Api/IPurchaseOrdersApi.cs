/*
 * Declares the contract for purchase orders as seven pairs of calls. Each pair is a Task<Response>
 * method and a blocking one with the same name and parameters, minus the Async suffix. The list
 * call takes optional filter strings and paging values and the count call only conditions, all
 * defaulting to null. The by-id calls take a nullable int id, and create and replace take a
 * PurchaseOrder.
 */
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Procurement.Model;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WelvoTo.VelriRen.Client.Procurement.Api
{
    /// <summary>
    /// The purchase orders calls that PurchaseOrdersApi implements; each blocking call has an async twin.
    /// </summary>
    public interface IPurchaseOrdersApi
    {
        Task<Response> GetPurchaseordersAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetPurchaseorders(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Task<Response> CreatePurchaseorderAsync(PurchaseOrder purchaseOrder);
        Response CreatePurchaseorder(PurchaseOrder purchaseOrder);
        Task<Response> GetPurchaseordersCountAsync(string conditions = null);
        Response GetPurchaseordersCount(string conditions = null);
        Task<Response> GetPurchaseorderByIdAsync(int? id);
        Response GetPurchaseorderById(int? id);
        Task<Response> ReplacePurchaseorderByIdAsync(int? id, PurchaseOrder purchaseOrder);
        Response ReplacePurchaseorderById(int? id, PurchaseOrder purchaseOrder);
        Task<Response> DeletePurchaseorderByIdAsync(int? id);
        Response DeletePurchaseorderById(int? id);
        /// <summary>
        /// Unlike the replace pair, this takes a list of PatchOperation, not a PurchaseOrder.
        /// </summary>
        Task<Response> UpdatePurchaseorderByIdAsync(int? id, IList<PatchOperation> operations);
        Response UpdatePurchaseorderById(int? id, IList<PatchOperation> operations);
    }
}
