/*
 * Exposes the purchase-order endpoints under /procurement/purchaseorders: list, count, create,
 * read, replace, delete and patch, each as an async method with a blocking twin. List and count
 * need no arguments and add only the non-null filters to a query map. The other calls first
 * collect every missing argument and throw ApiException with status 400 before any request; create
 * and replace also collect every missing required field. The path is then completed and passed,
 * with the verb, query map and body, to the shared ApiClient, whose Response is returned
 * unchanged.
 */
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Procurement.Model;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WelvoTo.VelriRen.Client.Procurement.Api
{
    public class PurchaseOrdersApi : IPurchaseOrdersApi
    {
        /// <summary>
        /// Same kind of injected transport as in the line-item class; it is set once in the
        /// constructor and never replaced.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// There is no null check on the client, so a null one only fails once a request method
        /// calls InvokeAPIAsync.
        /// </summary>
        public PurchaseOrdersApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Has no required parameter, so there is no validation step and the call never throws the
        /// local 400 ApiException.
        /// </summary>
        public async Task<Response> GetPurchaseordersAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            var path = "/procurement/purchaseorders";
            var method = "GET";
            Dictionary<String, String> queryParams = null;
            object postBody = null;
            // Optional filters are added only when non-null; with every argument left at its
            // default the dictionary stays empty.
            queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            // page and pageSize are added whenever they have a value, zero included, as their
            // decimal string.
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetPurchaseorders(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Blocks until the async call finishes; exceptions then come wrapped in an
            // AggregateException.
            return GetPurchaseordersAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// Creates a purchase order by POSTing the model to the collection path, with no id in the
        /// URL.
        /// </summary>
        public async Task<Response> CreatePurchaseorderAsync(PurchaseOrder purchaseOrder)
        {
            var missingParams = new List<string>();
            // Verify the required parameter 'purchaseOrder' is set
            if (purchaseOrder == null)
            {
                missingParams.Add("purchaseOrder");
            }
            // All missing arguments are reported together; only after this check passes is
            // purchaseOrder known to be non-null for the field checks.
            if (missingParams.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            }
            // Verify the required field(s) are set
            var missingFields = new List<string>();
            // Four fields must be set: LocationId, Status, Terms and VendorCompany; an order
            // missing Status and Terms fails with "Missing required field(s) for purchaseOrder:
            // Status,Terms".
            if (purchaseOrder.LocationId == null)
            {
                missingFields.Add("LocationId");
            }
            if (purchaseOrder.Status == null)
            {
                missingFields.Add("Status");
            }
            if (purchaseOrder.Terms == null)
            {
                missingFields.Add("Terms");
            }
            if (purchaseOrder.VendorCompany == null)
            {
                missingFields.Add("VendorCompany");
            }
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required field(s) for purchaseOrder: " + String.Join(",", missingFields));
            }
            var path = "/procurement/purchaseorders";
            // The path has no placeholder, so no Replace step is needed before sending.
            var method = "POST";
            Dictionary<String, String> queryParams = null;
            object postBody = null;
            postBody = purchaseOrder;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response CreatePurchaseorder(PurchaseOrder purchaseOrder)
        {
            return CreatePurchaseorderAsync(purchaseOrder).Result;
        }

        /// <summary>
        /// The count endpoint takes only the conditions filter; without it the query map is empty.
        /// </summary>
        public async Task<Response> GetPurchaseordersCountAsync(string conditions = null)
        {
            var path = "/procurement/purchaseorders/count";
            var method = "GET";
            Dictionary<String, String> queryParams = null;
            object postBody = null;
            queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetPurchaseordersCount(string conditions = null)
        {
            return GetPurchaseordersCountAsync(conditions).Result;
        }

        /// <summary>
        /// Fetches one order; for id 42 the request is GET /procurement/purchaseorders/42 with no
        /// query map and no body.
        /// </summary>
        public async Task<Response> GetPurchaseorderByIdAsync(int? id)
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
            var path = "/procurement/purchaseorders/{id}";
            path = path.Replace("{id}", id.ToString());
            var method = "GET";
            Dictionary<String, String> queryParams = null;
            object postBody = null;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetPurchaseorderById(int? id)
        {
            return GetPurchaseorderByIdAsync(id).Result;
        }

        /// <summary>
        /// PUT replaces the whole order, so it checks the same four fields as create in addition to
        /// id.
        /// </summary>
        public async Task<Response> ReplacePurchaseorderByIdAsync(int? id, PurchaseOrder purchaseOrder)
        {
            var missingParams = new List<string>();
            // Verify the required parameter 'id' is set
            if (!id.HasValue)
            {
                missingParams.Add("id");
            }
            // Verify the required parameter 'purchaseOrder' is set
            if (purchaseOrder == null)
            {
                missingParams.Add("purchaseOrder");
            }
            if (missingParams.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            }
            // Verify the required field(s) are set
            var missingFields = new List<string>();
            if (purchaseOrder.LocationId == null)
            {
                missingFields.Add("LocationId");
            }
            if (purchaseOrder.Status == null)
            {
                missingFields.Add("Status");
            }
            if (purchaseOrder.Terms == null)
            {
                missingFields.Add("Terms");
            }
            if (purchaseOrder.VendorCompany == null)
            {
                missingFields.Add("VendorCompany");
            }
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required field(s) for purchaseOrder: " + String.Join(",", missingFields));
            }
            var path = "/procurement/purchaseorders/{id}";
            path = path.Replace("{id}", id.ToString());
            var method = "PUT";
            Dictionary<String, String> queryParams = null;
            object postBody = null;
            postBody = purchaseOrder;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response ReplacePurchaseorderById(int? id, PurchaseOrder purchaseOrder)
        {
            return ReplacePurchaseorderByIdAsync(id, purchaseOrder).Result;
        }

        /// <summary>
        /// Deletes by id; only the verb distinguishes it from the read call that uses the same
        /// path.
        /// </summary>
        public async Task<Response> DeletePurchaseorderByIdAsync(int? id)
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
            var path = "/procurement/purchaseorders/{id}";
            path = path.Replace("{id}", id.ToString());
            var method = "DELETE";
            Dictionary<String, String> queryParams = null;
            object postBody = null;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response DeletePurchaseorderById(int? id)
        {
            return DeletePurchaseorderByIdAsync(id).Result;
        }

        /// <summary>
        /// Sends PatchOperation entries as the body; null is rejected but an empty list is sent,
        /// and the order's required fields are not checked.
        /// </summary>
        public async Task<Response> UpdatePurchaseorderByIdAsync(int? id, IList<PatchOperation> operations)
        {
            var missingParams = new List<string>();
            // Verify the required parameter 'id' is set
            if (!id.HasValue)
            {
                missingParams.Add("id");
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
            var path = "/procurement/purchaseorders/{id}";
            path = path.Replace("{id}", id.ToString());
            var method = "PATCH";
            Dictionary<String, String> queryParams = null;
            object postBody = null;
            postBody = operations;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response UpdatePurchaseorderById(int? id, IList<PatchOperation> operations)
        {
            // Blocking wrapper; validation failures surface through Result as an
            // AggregateException around the ApiException.
            return UpdatePurchaseorderByIdAsync(id, operations).Result;
        }
    }
}
