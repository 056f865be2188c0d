/*
 * Calls the sales order endpoints under /sales/orders through the ApiClient given to the
 * constructor, its only state. Each async method checks its required arguments and builds the
 * path, an optional query dictionary and an optional body. It then awaits InvokeAPIAsync with the
 * HTTP verb, and a blocking twin reads the task's Result. CreateOrderAsync adds a second check on
 * the order's Warehouse, LocationId and Company before posting. List and count forward only
 * non-null filters, and the by-id methods put the id into the path.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Sales.Model;

namespace WelvoTo.VelriRen.Client.Sales.Api
{
    /// <summary>
    /// Sales orders, a top-level collection at /sales/orders.
    /// </summary>
    public class OrdersApi : IOrdersApi
    {
        /// <summary>
        /// The one client every order request passes through; set only in the constructor.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="OrdersApi"/> class using an ApiClient.
        /// </summary>
        public OrdersApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Lists the sales orders, a page at a time.
        /// </summary>
        public async Task<Response> GetOrdersAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            var path = "/sales/orders";
            // Created per call and always passed, so with no filters the client receives an empty
            // dictionary.
            var queryParams = new Dictionary<String, String>();
            // Only non-null arguments become keys. Conditions plus page 1 gives two entries, the
            // conditions string and page "1".
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            // GET without a body; the Response is returned with no checks here.
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        /// <summary>
        /// Blocking wrapper over GetOrdersAsync.
        /// </summary>
        public Response GetOrders(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Blocks on the list; failures surface as an AggregateException.
            return GetOrdersAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// Creates a sales order.
        /// </summary>
        public async Task<Response> CreateOrderAsync(Order order)
        {
            // The null check on order must come first, because the field checks below read
            // order.Warehouse and the other fields and would throw NullReferenceException on a
            // null order.
            var missingParams = new List<string>();
            if (order == null) missingParams.Add("order");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            // Fields are checked in a fixed order and reported together. An order missing only
            // LocationId gives "Missing required field(s) for order: LocationId". One missing all
            // three lists Warehouse,LocationId,Company.
            var missingFields = new List<string>();
            if (order.Warehouse == null) missingFields.Add("Warehouse");
            if (order.LocationId == null) missingFields.Add("LocationId");
            if (order.Company == null) missingFields.Add("Company");
            if (missingFields.Count > 0)
                throw new ApiException(400, "Missing required field(s) for order: " + String.Join(",", missingFields));

            var path = "/sales/orders";
            // POST happens only after both checks pass, with the order as body and no query.
            return await _apiClient.InvokeAPIAsync(path, "POST", null, order);
        }

        /// <summary>
        /// Blocking wrapper over CreateOrderAsync.
        /// </summary>
        public Response CreateOrder(Order order)
        {
            // Blocking create; either ApiException arrives inside an AggregateException.
            return CreateOrderAsync(order).Result;
        }

        /// <summary>
        /// Counts the sales orders.
        /// </summary>
        public async Task<Response> GetOrdersCountAsync(string conditions = null, string customFieldConditions = null)
        {
            // The count takes conditions and custom field conditions, but no ordering or paging.
            var path = "/sales/orders/count";
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            // The key is sent exactly as written, customFieldConditions. Its case differs from the
            // customfieldconditions key that GetOrdersAsync sends.
            if (customFieldConditions != null) queryParams.Add("customFieldConditions", customFieldConditions.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        /// <summary>
        /// Blocking wrapper over GetOrdersCountAsync.
        /// </summary>
        public Response GetOrdersCount(string conditions = null, string customFieldConditions = null)
        {
            // Blocks on the count.
            return GetOrdersCountAsync(conditions, customFieldConditions).Result;
        }

        /// <summary>
        /// Reads one sales order.
        /// </summary>
        public async Task<Response> GetOrderByIdAsync(int? id)
        {
            var missingParams = new List<string>();
            // The null check keeps an empty segment out of the path, since an empty int? prints as
            // an empty string.
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/orders/{id}";
            // Id 1001 gives /sales/orders/1001.
            path = path.Replace("{id}", id.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", null, null);
        }

        /// <summary>
        /// Blocking wrapper over GetOrderByIdAsync.
        /// </summary>
        public Response GetOrderById(int? id)
        {
            // Blocking read.
            return GetOrderByIdAsync(id).Result;
        }

        /// <summary>
        /// Replaces one sales order.
        /// </summary>
        public async Task<Response> ReplaceOrderByIdAsync(int? id, Order order)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            // Only the order itself is checked for null here. The Warehouse, LocationId and
            // Company checks of CreateOrderAsync do not run for a replace.
            if (order == null) missingParams.Add("order");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/orders/{id}";
            path = path.Replace("{id}", id.ToString());
            // The whole order is the PUT body; the record is chosen by the path id, and this
            // method does not compare it with the order's Id.
            return await _apiClient.InvokeAPIAsync(path, "PUT", null, order);
        }

        /// <summary>
        /// Blocking wrapper over ReplaceOrderByIdAsync.
        /// </summary>
        public Response ReplaceOrderById(int? id, Order order)
        {
            // Blocking replace.
            return ReplaceOrderByIdAsync(id, order).Result;
        }

        /// <summary>
        /// Deletes one sales order.
        /// </summary>
        public async Task<Response> DeleteOrderByIdAsync(int? id)
        {
            var missingParams = new List<string>();
            // Zero and negative ids pass; only null is refused.
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/orders/{id}";
            path = path.Replace("{id}", id.ToString());
            // DELETE passes null for both the query and the body.
            return await _apiClient.InvokeAPIAsync(path, "DELETE", null, null);
        }

        /// <summary>
        /// Blocking wrapper over DeleteOrderByIdAsync.
        /// </summary>
        public Response DeleteOrderById(int? id)
        {
            // Blocking delete.
            return DeleteOrderByIdAsync(id).Result;
        }

        /// <summary>
        /// Applies the patch operations to one sales order.
        /// </summary>
        public async Task<Response> UpdateOrderByIdAsync(int? id, IList<PatchOperation> operations)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            // An empty operations list passes this check and is sent.
            if (operations == null) missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/orders/{id}";
            path = path.Replace("{id}", id.ToString());
            // The operations list is the PATCH body as given.
            return await _apiClient.InvokeAPIAsync(path, "PATCH", null, operations);
        }

        /// <summary>
        /// Blocking wrapper over UpdateOrderByIdAsync.
        /// </summary>
        public Response UpdateOrderById(int? id, IList<PatchOperation> operations)
        {
            // Blocks on UpdateOrderByIdAsync.
            return UpdateOrderByIdAsync(id, operations).Result;
        }
    }
}
