/*
 * Wraps the opportunity status collection in paired async and blocking calls that all reach the
 * server through one shared ApiClient. Async methods first check required arguments and raise an
 * ApiException with code 400 that names each absent one. They then build the path from a fixed
 * template, add any non-null query values, and await InvokeAPIAsync with the verb and body,
 * returning its Response. Blocking methods wait on the async result.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Sales.Model;

namespace WelvoTo.VelriRen.Client.Sales.Api
{
    /// <summary>
    /// Opportunity statuses, a top-level collection at /sales/opportunities/statuses.
    /// </summary>
    public class OpportunityStatusesApi : IOpportunityStatusesApi
    {
        /// <summary>
        /// This is the only state; the constructor writes it once and every request method reads
        /// it.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="OpportunityStatusesApi"/> class using an ApiClient.
        /// </summary>
        public OpportunityStatusesApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Lists the opportunity statuses, a page at a time.
        /// </summary>
        public async Task<Response> GetStatusesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Listing uses the same collection path as creation; it differs from the POST in
            // CreateStatusAsync only in verb, query and body.
            var path = "/sales/opportunities/statuses";
            var queryParams = new Dictionary<String, String>();
            // Absent filters are left out rather than sent as empty entries, and orderBy is
            // forwarded as given with no parsing on the client side.
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            if (page != null) queryParams.Add("page", page.ToString());
            // pageSize, like page, is added only when set and without bounds checks, so no limit
            // on it is enforced here.
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        /// <summary>
        /// Blocking wrapper over GetStatusesAsync.
        /// </summary>
        public Response GetStatuses(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Blocks the caller until the list request ends; failures come out of Result inside an
            // AggregateException.
            return GetStatusesAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// Creates an opportunity status.
        /// </summary>
        public async Task<Response> CreateStatusAsync(OpportunityStatus status)
        {
            var missingParams = new List<string>();
            // A null status body throws before any path is built, and the message then reads
            // "Missing required parameter(s): status".
            if (status == null) missingParams.Add("status");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/statuses";
            // The status goes as the POST body to the collection path, with no id and no query
            // map.
            return await _apiClient.InvokeAPIAsync(path, "POST", null, status);
        }

        /// <summary>
        /// Blocking wrapper over CreateStatusAsync.
        /// </summary>
        public Response CreateStatus(OpportunityStatus status)
        {
            return CreateStatusAsync(status).Result;
        }

        /// <summary>
        /// Counts the opportunity statuses.
        /// </summary>
        public async Task<Response> GetStatusesCountAsync(string conditions = null)
        {
            // Count adds /count to the collection path and passes only the conditions filter, so
            // the same filter string can be given to a listing and to its count.
            var path = "/sales/opportunities/statuses/count";
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        /// <summary>
        /// Blocking wrapper over GetStatusesCountAsync.
        /// </summary>
        public Response GetStatusesCount(string conditions = null)
        {
            return GetStatusesCountAsync(conditions).Result;
        }

        /// <summary>
        /// Reads one opportunity status.
        /// </summary>
        public async Task<Response> GetStatusByIdAsync(int? id)
        {
            var missingParams = new List<string>();
            // Without this check a null id would become empty text in Replace, and the request
            // would go to ".../statuses/" instead of an item.
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/statuses/{id}";
            // With id 12 the path is "/sales/opportunities/statuses/12"; Replace swaps every
            // "{id}" occurrence, and here there is just one.
            path = path.Replace("{id}", id.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", null, null);
        }

        /// <summary>
        /// Blocking wrapper over GetStatusByIdAsync.
        /// </summary>
        public Response GetStatusById(int? id)
        {
            // Blocks; the missing-id ApiException surfaces wrapped in an AggregateException.
            return GetStatusByIdAsync(id).Result;
        }

        /// <summary>
        /// Replaces one opportunity status.
        /// </summary>
        public async Task<Response> ReplaceStatusByIdAsync(int? id, OpportunityStatus status)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            // Both the id and the replacement body are required and are reported together; for
            // example, "id,status" appears when both are null.
            if (status == null) missingParams.Add("status");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/statuses/{id}";
            path = path.Replace("{id}", id.ToString());
            // PUT carries the whole status object, in contrast to the PATCH in
            // UpdateStatusByIdAsync, which carries only operations.
            return await _apiClient.InvokeAPIAsync(path, "PUT", null, status);
        }

        /// <summary>
        /// Blocking wrapper over ReplaceStatusByIdAsync.
        /// </summary>
        public Response ReplaceStatusById(int? id, OpportunityStatus status)
        {
            return ReplaceStatusByIdAsync(id, status).Result;
        }

        /// <summary>
        /// Deletes one opportunity status.
        /// </summary>
        public async Task<Response> DeleteStatusByIdAsync(int? id)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/statuses/{id}";
            path = path.Replace("{id}", id.ToString());
            // DELETE is sent with no query map and no body.
            return await _apiClient.InvokeAPIAsync(path, "DELETE", null, null);
        }

        /// <summary>
        /// Blocking wrapper over DeleteStatusByIdAsync.
        /// </summary>
        public Response DeleteStatusById(int? id)
        {
            return DeleteStatusByIdAsync(id).Result;
        }

        /// <summary>
        /// Applies the patch operations to one opportunity status.
        /// </summary>
        public async Task<Response> UpdateStatusByIdAsync(int? id, IList<PatchOperation> operations)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            // The operations list must be non-null, but its length is not checked, so an empty
            // list still reaches InvokeAPIAsync.
            if (operations == null) missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/statuses/{id}";
            path = path.Replace("{id}", id.ToString());
            // The list itself is the PATCH body, and the path is the same one used by read,
            // replace and delete.
            return await _apiClient.InvokeAPIAsync(path, "PATCH", null, operations);
        }

        /// <summary>
        /// Blocking wrapper over UpdateStatusByIdAsync.
        /// </summary>
        public Response UpdateStatusById(int? id, IList<PatchOperation> operations)
        {
            // Blocks on the patch and rethrows failures inside an AggregateException.
            return UpdateStatusByIdAsync(id, operations).Result;
        }
    }
}
