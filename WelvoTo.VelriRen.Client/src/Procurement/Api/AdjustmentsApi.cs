/*
 * Turns each adjustment operation into one request against /procurement/adjustments. An ...Async
 * method sets the path and HTTP verb, adds a query dictionary for list and count calls or a body
 * for create, replace and patch, and passes them to the shared ApiClient's InvokeAPIAsync,
 * returning the Response it gets back. Required arguments are checked up front, and a missing one
 * ends the call with ApiException status 400 before any request is sent. Every blocking method
 * waits on its async twin with Task.Result, so both forms send identical requests.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Procurement.Model;

namespace WelvoTo.VelriRen.Client.Procurement.Api
{
    /// <summary>
    /// The adjustment calls: /procurement/adjustments[/{id}].
    /// </summary>
    public class AdjustmentsApi : IAdjustmentsApi
    {
        /// <summary>
        /// The only state in the class. The same client serves every call, so concurrent calls
        /// share it.
        /// </summary>
        private ApiClient _apiClient;

        public AdjustmentsApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Lists the adjustments; only the non-null filters and paging values are sent.
        /// </summary>
        public async Task<Response> GetAdjustmentsAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            var path = "/procurement/adjustments";
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // Built even when every filter is null, so InvokeAPIAsync gets an empty dictionary
            // rather than null. Each key appears at most once because each Add runs at most once.
            queryParams = new Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            if (orderBy != null) queryParams.Add("orderBy", orderBy);
            if (childconditions != null) queryParams.Add("childconditions", childconditions);
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions);
            // Paging is sent as text: page 3 with pageSize 25 adds page="3" and pageSize="25".
            // Leaving either null omits that key entirely.
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetAdjustments(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Synchronous form: waits for the task and returns its Response. An exception inside
            // the task reaches the caller wrapped in an AggregateException.
            return GetAdjustmentsAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// Creates an adjustment.
        /// </summary>
        public async Task<Response> CreateAdjustmentAsync(Adjustment adjustment)
        {
            // With one required argument the list holds at most one name. A null adjustment yields
            // "Missing required parameter(s): adjustment" with status 400.
            var missingParams = new List<string>();
            if (adjustment == null)
                missingParams.Add("adjustment");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/adjustments";
            var method = "POST";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // postBody starts as null and is set only for calls that carry a body; here it is the
            // Adjustment object.
            postBody = adjustment;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response CreateAdjustment(Adjustment adjustment)
        {
            // CreateAdjustmentAsync stores its ApiException in the returned task rather than
            // throwing at the call. Here it therefore surfaces from Task.Result wrapped in an
            // AggregateException.
            return CreateAdjustmentAsync(adjustment).Result;
        }

        /// <summary>
        /// Counts the adjustments that meet the optional conditions.
        /// </summary>
        public async Task<Response> GetAdjustmentsCountAsync(string conditions = null)
        {
            var path = "/procurement/adjustments/count";
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // conditions is the only filter on the count path. A null conditions leaves the
            // dictionary empty.
            queryParams = new Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetAdjustmentsCount(string conditions = null)
        {
            return GetAdjustmentsCountAsync(conditions).Result;
        }

        /// <summary>
        /// Gets the adjustment with this id.
        /// </summary>
        public async Task<Response> GetAdjustmentByIdAsync(int? id)
        {
            // The check must come before the path is built. Calling ToString on a null int?
            // returns an empty string, which would produce /procurement/adjustments/ instead of
            // failing.
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/adjustments/{id}";
            // For example, id 17 gives /procurement/adjustments/17.
            path = path.Replace("{id}", id.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetAdjustmentById(int? id)
        {
            return GetAdjustmentByIdAsync(id).Result;
        }

        /// <summary>
        /// Replaces the whole adjustment with this id.
        /// </summary>
        public async Task<Response> ReplaceAdjustmentByIdAsync(int? id, Adjustment adjustment)
        {
            // Both checks run before the throw, so a call with id and adjustment both null names
            // both: "id,adjustment".
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            if (adjustment == null)
                missingParams.Add("adjustment");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/adjustments/{id}";
            path = path.Replace("{id}", id.ToString());
            var method = "PUT";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The whole Adjustment goes as the PUT body, whereas UpdateAdjustmentByIdAsync sends a
            // list of patch operations with PATCH.
            postBody = adjustment;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response ReplaceAdjustmentById(int? id, Adjustment adjustment)
        {
            return ReplaceAdjustmentByIdAsync(id, adjustment).Result;
        }

        /// <summary>
        /// Deletes the adjustment with this id.
        /// </summary>
        public async Task<Response> DeleteAdjustmentByIdAsync(int? id)
        {
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/adjustments/{id}";
            path = path.Replace("{id}", id.ToString());
            // DELETE sends no query and no body; the id in the path is the only input.
            var method = "DELETE";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response DeleteAdjustmentById(int? id)
        {
            return DeleteAdjustmentByIdAsync(id).Result;
        }

        /// <summary>
        /// Applies the patch operations to the adjustment with this id.
        /// </summary>
        public async Task<Response> UpdateAdjustmentByIdAsync(int? id, IList<PatchOperation> operations)
        {
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            // A null operations list is refused, but an empty one passes and is sent as it is.
            if (operations == null)
                missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/adjustments/{id}";
            path = path.Replace("{id}", id.ToString());
            var method = "PATCH";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            postBody = operations;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response UpdateAdjustmentById(int? id, IList<PatchOperation> operations)
        {
            // Blocks on UpdateAdjustmentByIdAsync. With id null this throws an AggregateException
            // around the ApiException, not the ApiException itself.
            return UpdateAdjustmentByIdAsync(id, operations).Result;
        }
    }
}
