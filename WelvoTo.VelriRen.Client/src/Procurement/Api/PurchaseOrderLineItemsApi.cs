/*
 * Wraps the purchase-order line-item endpoints under /procurement/purchaseorders/{id}/lineitems as
 * list, count, create, read, replace, delete and patch calls. Each async method first gathers
 * every missing required argument and throws ApiException with status 400 before any request is
 * made; create and replace also gather every missing required field. It then fills the path
 * template, builds query parameters or a body, and hands them to the shared ApiClient. Each
 * synchronous method blocks on its async twin, so both forms follow the same rules.
 */
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Procurement.Model;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WelvoTo.VelriRen.Client.Procurement.Api
{
    public class PurchaseOrderLineItemsApi : IPurchaseOrderLineItemsApi
    {
        /// <summary>
        /// Shared transport for every call of this instance; each request method passes its path,
        /// HTTP verb, query map and body to its InvokeAPIAsync.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// The client is stored without a null check, so a null argument only shows up as a
        /// NullReferenceException when a request method reaches InvokeAPIAsync.
        /// </summary>
        public PurchaseOrderLineItemsApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Lists the line items of one purchase order, passing optional filtering, ordering and
        /// paging through as query strings; only id is required.
        /// </summary>
        public async Task<Response> GetLineitemsAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Missing arguments are collected rather than thrown one at a time, so a single
            // exception names all of them.
            var missingParams = new List<string>();
            // Verify the required parameter 'id' is set
            if (!id.HasValue)
            {
                missingParams.Add("id");
            }
            if (missingParams.Count > 0)
            {
                // Thrown inside the async method, so it arrives through the returned task; no
                // request has been sent at this point.
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            }
            var path = "/procurement/purchaseorders/{id}/lineitems";
            // id is known to have a value here, so ToString yields its digits; for id 42 the path
            // becomes /procurement/purchaseorders/42/lineitems.
            path = path.Replace("{id}", id.ToString());
            var method = "GET";
            Dictionary<String, String> queryParams = null;
            object postBody = null;
            // Always starts as an empty map, so the list call passes a dictionary even when no
            // filter is given, unlike the by-id calls, which pass null.
            queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            // Only null means absent: page 0 is still sent, as "0", and pageSize 25 as "25".
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            // Whatever InvokeAPIAsync returns is passed back unchanged, so handling of the
            // server's reply is left to the caller or to ApiClient.
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetLineitems(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Blocks the calling thread on the async call; an ApiException from validation or
            // transport then arrives wrapped in an AggregateException rather than bare.
            return GetLineitemsAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// Adds a line item to purchase order id by POSTing the whole object as the body.
        /// </summary>
        public async Task<Response> CreateLineitemAsync(int? id, PurchaseOrderLineItem purchaseOrderLineItem)
        {
            var missingParams = new List<string>();
            // Verify the required parameter 'id' is set
            if (!id.HasValue)
            {
                missingParams.Add("id");
            }
            // Verify the required parameter 'purchaseOrderLineItem' is set
            if (purchaseOrderLineItem == null)
            {
                missingParams.Add("purchaseOrderLineItem");
            }
            // Parameter checks run before field checks so the field reads below never dereference
            // a null line item; a null id and a null item give "Missing required parameter(s):
            // id,purchaseOrderLineItem".
            if (missingParams.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            }
            // Verify the required field(s) are set
            var missingFields = new List<string>();
            // Five fields must be non-null: Description, LineNumber, Product, Quantity and
            // UnitOfMeasure; a line item lacking Product and Quantity fails with "Missing required
            // field(s) for purchaseOrderLineItem: Product,Quantity".
            if (purchaseOrderLineItem.Description == null)
            {
                missingFields.Add("Description");
            }
            if (purchaseOrderLineItem.LineNumber == null)
            {
                missingFields.Add("LineNumber");
            }
            if (purchaseOrderLineItem.Product == null)
            {
                missingFields.Add("Product");
            }
            if (purchaseOrderLineItem.Quantity == null)
            {
                missingFields.Add("Quantity");
            }
            if (purchaseOrderLineItem.UnitOfMeasure == null)
            {
                missingFields.Add("UnitOfMeasure");
            }
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required field(s) for purchaseOrderLineItem: " + String.Join(",", missingFields));
            }
            var path = "/procurement/purchaseorders/{id}/lineitems";
            path = path.Replace("{id}", id.ToString());
            var method = "POST";
            Dictionary<String, String> queryParams = null;
            object postBody = null;
            // The model object itself becomes the body; how it is serialized is up to ApiClient.
            postBody = purchaseOrderLineItem;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response CreateLineitem(int? id, PurchaseOrderLineItem purchaseOrderLineItem)
        {
            return CreateLineitemAsync(id, purchaseOrderLineItem).Result;
        }

        /// <summary>
        /// Uses the list path plus /count and accepts only the conditions filter, so paging and
        /// ordering arguments do not apply to counts.
        /// </summary>
        public async Task<Response> GetLineitemsCountAsync(int? id, string conditions = null)
        {
            var missingParams = new List<string>();
            // Verify the required parameter 'id' is set
            if (!id.HasValue)
            {
                missingParams.Add("id");
            }
            if (missingParams.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            }
            var path = "/procurement/purchaseorders/{id}/lineitems/count";
            path = path.Replace("{id}", id.ToString());
            var method = "GET";
            Dictionary<String, String> queryParams = null;
            object postBody = null;
            queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetLineitemsCount(int? id, string conditions = null)
        {
            return GetLineitemsCountAsync(id, conditions).Result;
        }

        /// <summary>
        /// Reads one line item; both ids must be set and are placed in the path, with no query map
        /// and no body.
        /// </summary>
        public async Task<Response> GetItemByIdAsync(int? id, int? lineItemId)
        {
            var missingParams = new List<string>();
            // Verify the required parameter 'id' is set
            if (!id.HasValue)
            {
                missingParams.Add("id");
            }
            // Verify the required parameter 'lineItemId' is set
            if (!lineItemId.HasValue)
            {
                missingParams.Add("lineItemId");
            }
            if (missingParams.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            }
            var path = "/procurement/purchaseorders/{id}/lineitems/{lineItemId}";
            path = path.Replace("{id}", id.ToString());
            // Placeholders are replaced one after the other; for id 42 and lineItemId 7 the path
            // ends /purchaseorders/42/lineitems/7.
            path = path.Replace("{lineItemId}", lineItemId.ToString());
            var method = "GET";
            Dictionary<String, String> queryParams = null;
            object postBody = null;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetItemById(int? id, int? lineItemId)
        {
            return GetItemByIdAsync(id, lineItemId).Result;
        }

        /// <summary>
        /// Sends a full replacement with PUT, so the same five required fields as create are
        /// checked before sending.
        /// </summary>
        public async Task<Response> ReplaceItemByIdAsync(int? id, int? lineItemId, PurchaseOrderLineItem purchaseOrderLineItem)
        {
            var missingParams = new List<string>();
            // Verify the required parameter 'id' is set
            if (!id.HasValue)
            {
                missingParams.Add("id");
            }
            // Verify the required parameter 'lineItemId' is set
            if (!lineItemId.HasValue)
            {
                missingParams.Add("lineItemId");
            }
            // Verify the required parameter 'purchaseOrderLineItem' is set
            if (purchaseOrderLineItem == null)
            {
                missingParams.Add("purchaseOrderLineItem");
            }
            if (missingParams.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            }
            // Verify the required field(s) are set
            var missingFields = new List<string>();
            if (purchaseOrderLineItem.Description == null)
            {
                missingFields.Add("Description");
            }
            if (purchaseOrderLineItem.LineNumber == null)
            {
                missingFields.Add("LineNumber");
            }
            if (purchaseOrderLineItem.Product == null)
            {
                missingFields.Add("Product");
            }
            if (purchaseOrderLineItem.Quantity == null)
            {
                missingFields.Add("Quantity");
            }
            if (purchaseOrderLineItem.UnitOfMeasure == null)
            {
                missingFields.Add("UnitOfMeasure");
            }
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required field(s) for purchaseOrderLineItem: " + String.Join(",", missingFields));
            }
            var path = "/procurement/purchaseorders/{id}/lineitems/{lineItemId}";
            path = path.Replace("{id}", id.ToString());
            path = path.Replace("{lineItemId}", lineItemId.ToString());
            var method = "PUT";
            Dictionary<String, String> queryParams = null;
            object postBody = null;
            postBody = purchaseOrderLineItem;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response ReplaceItemById(int? id, int? lineItemId, PurchaseOrderLineItem purchaseOrderLineItem)
        {
            // Shares all validation with the async method because it only waits on that method's
            // result.
            return ReplaceItemByIdAsync(id, lineItemId, purchaseOrderLineItem).Result;
        }

        /// <summary>
        /// Removes one line item; only the two ids are checked and nothing is sent in the body.
        /// </summary>
        public async Task<Response> DeleteItemByIdAsync(int? id, int? lineItemId)
        {
            var missingParams = new List<string>();
            // Verify the required parameter 'id' is set
            if (!id.HasValue)
            {
                missingParams.Add("id");
            }
            // Verify the required parameter 'lineItemId' is set
            if (!lineItemId.HasValue)
            {
                missingParams.Add("lineItemId");
            }
            if (missingParams.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            }
            var path = "/procurement/purchaseorders/{id}/lineitems/{lineItemId}";
            path = path.Replace("{id}", id.ToString());
            path = path.Replace("{lineItemId}", lineItemId.ToString());
            var method = "DELETE";
            Dictionary<String, String> queryParams = null;
            object postBody = null;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response DeleteItemById(int? id, int? lineItemId)
        {
            return DeleteItemByIdAsync(id, lineItemId).Result;
        }

        /// <summary>
        /// Applies a list of PatchOperation entries with PATCH; only null is rejected, so an empty
        /// list passes the check and is sent as is.
        /// </summary>
        public async Task<Response> UpdateItemByIdAsync(int? id, int? lineItemId, IList<PatchOperation> operations)
        {
            var missingParams = new List<string>();
            // Verify the required parameter 'id' is set
            if (!id.HasValue)
            {
                missingParams.Add("id");
            }
            // Verify the required parameter 'lineItemId' is set
            if (!lineItemId.HasValue)
            {
                missingParams.Add("lineItemId");
            }
            // Verify the required parameter 'operations' is set
            if (operations == null)
            {
                missingParams.Add("operations");
            }
            if (missingParams.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            }
            var path = "/procurement/purchaseorders/{id}/lineitems/{lineItemId}";
            path = path.Replace("{id}", id.ToString());
            path = path.Replace("{lineItemId}", lineItemId.ToString());
            var method = "PATCH";
            Dictionary<String, String> queryParams = null;
            object postBody = null;
            // The operations list is the body directly, not wrapped in a line item, and the item's
            // required fields are not checked here.
            postBody = operations;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response UpdateItemById(int? id, int? lineItemId, IList<PatchOperation> operations)
        {
            return UpdateItemByIdAsync(id, lineItemId, operations).Result;
        }
    }
}
