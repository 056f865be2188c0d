/*
 * Maps each adjustment type operation onto one HTTP request. Every ...Async method builds a path,
 * an HTTP method, an optional query dictionary and an optional body, then hands all four to the
 * shared ApiClient's InvokeAPIAsync and returns the Response it gets back. Methods that need an id
 * or a body check them first and throw ApiException with status 400 before any request is made.
 * Each blocking method waits on its async twin through Task.Result, so both forms run the same
 * checks and send the same request. The class holds no state beyond the ApiClient passed to the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Procurement.Model;

namespace WelvoTo.VelriRen.Client.Procurement.Api
{
    /// <summary>
    /// The adjustment type calls: /procurement/adjustments/types[/{id}].
    /// </summary>
    public class AdjustmentTypesApi : IAdjustmentTypesApi
    {
        /// <summary>
        /// Set once by the constructor and used by every call. The constructor does not check it
        /// for null, so a null client only fails once a request method reaches InvokeAPIAsync.
        /// </summary>
        private ApiClient _apiClient;

        public AdjustmentTypesApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Lists the adjustment types; only the non-null filters and paging values are sent.
        /// </summary>
        public async Task<Response> GetTypesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            var path = "/procurement/adjustments/types";
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // An empty dictionary, not null, is passed when every filter is null. A value is added
            // whenever it is non-null, so an empty string for conditions is still sent.
            queryParams = new Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            if (orderBy != null) queryParams.Add("orderBy", orderBy);
            if (childconditions != null) queryParams.Add("childconditions", childconditions);
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions);
            // Calling ToString on the int? gives the bare number; for example, page 2 and pageSize
            // 50 add "2" and "50".
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetTypes(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Blocks the calling thread until the request finishes, then returns the same Response
            // the async method produced.
            return GetTypesAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// Creates an adjustment type.
        /// </summary>
        public async Task<Response> CreateTypeAsync(AdjustmentType adjustmentTypes)
        {
            // Missing names are gathered first so that one exception lists them all. The
            // ApiException is raised before InvokeAPIAsync, so a null body never reaches the
            // server.
            var missingParams = new List<string>();
            if (adjustmentTypes == null)
                missingParams.Add("adjustmentTypes");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/adjustments/types";
            var method = "POST";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The AdjustmentType object itself goes to InvokeAPIAsync as postBody; this class does
            // no serializing.
            postBody = adjustmentTypes;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response CreateType(AdjustmentType adjustmentTypes)
        {
            // CreateTypeAsync is async, so its ApiException for a null argument is stored in the
            // returned task rather than thrown at the call. Task.Result then rethrows it wrapped
            // in an AggregateException, which callers of this blocking method must unwrap.
            return CreateTypeAsync(adjustmentTypes).Result;
        }

        /// <summary>
        /// Counts the adjustment types that meet the optional conditions.
        /// </summary>
        public async Task<Response> GetTypesCountAsync(string conditions = null)
        {
            var path = "/procurement/adjustments/types/count";
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // Only conditions can be sent here. Without it the dictionary stays empty and the
            // request is a bare GET of the count path.
            queryParams = new Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetTypesCount(string conditions = null)
        {
            return GetTypesCountAsync(conditions).Result;
        }

        /// <summary>
        /// Gets the adjustment type with this id.
        /// </summary>
        public async Task<Response> GetTypeByIdAsync(int? id)
        {
            var missingParams = new List<string>();
            // id is an int?, so a null id is caught here and named in the message as "Missing
            // required parameter(s): id".
            if (id == null)
                missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/adjustments/types/{id}";
            // Fills the placeholder with the number; for example, id 42 gives
            // /procurement/adjustments/types/42. The null check above guarantees a value, so an
            // empty path segment cannot appear.
            path = path.Replace("{id}", id.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetTypeById(int? id)
        {
            return GetTypeByIdAsync(id).Result;
        }

        /// <summary>
        /// Replaces the whole adjustment type with this id.
        /// </summary>
        public async Task<Response> ReplaceTypeByIdAsync(int? id, AdjustmentType adjustmentTypes)
        {
            var missingParams = new List<string>();
            // Both id and the body are checked before either is used. With both null, the message
            // reads "Missing required parameter(s): id,adjustmentTypes".
            if (id == null)
                missingParams.Add("id");
            if (adjustmentTypes == null)
                missingParams.Add("adjustmentTypes");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/adjustments/types/{id}";
            path = path.Replace("{id}", id.ToString());
            // PUT sends the whole AdjustmentType, whereas the PATCH in UpdateTypeByIdAsync sends
            // only a list of operations.
            var method = "PUT";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            postBody = adjustmentTypes;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response ReplaceTypeById(int? id, AdjustmentType adjustmentTypes)
        {
            return ReplaceTypeByIdAsync(id, adjustmentTypes).Result;
        }

        /// <summary>
        /// Deletes the adjustment type with this id.
        /// </summary>
        public async Task<Response> DeleteTypeByIdAsync(int? id)
        {
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/adjustments/types/{id}";
            path = path.Replace("{id}", id.ToString());
            var method = "DELETE";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response DeleteTypeById(int? id)
        {
            return DeleteTypeByIdAsync(id).Result;
        }

        /// <summary>
        /// Applies the patch operations to the adjustment type with this id.
        /// </summary>
        public async Task<Response> UpdateTypeByIdAsync(int? id, IList<PatchOperation> operations)
        {
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            // Only a null list is refused. An empty list passes the check and is sent as the body.
            if (operations == null)
                missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/adjustments/types/{id}";
            path = path.Replace("{id}", id.ToString());
            var method = "PATCH";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            postBody = operations;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response UpdateTypeById(int? id, IList<PatchOperation> operations)
        {
            return UpdateTypeByIdAsync(id, operations).Result;
        }
    }
}
