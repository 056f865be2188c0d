/*
 * Sends the list, count, create, read, replace, delete and patch requests for activity
 * stopwatches, each through InvokeAPIAsync on the ApiClient kept in _apiClient. The async methods
 * reject null required arguments with a 400 ApiException and fill the {id} template. Each then
 * passes either a query dictionary built from the filters that are not null, or a body that holds
 * the model or the patch list. The blocking methods wait on Result of their async twin, so they
 * hold the calling thread and rethrow failures inside an AggregateException.
 */
using System;
using System.Collections.Generic;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Time.Model;

namespace WelvoTo.VelriRen.Client.Time.Api
{
    /// <summary>
    /// The activity stopwatch calls: /time/activitystopwatches[/{id}].
    /// </summary>
    public class ActivityStopwatchesApi : IActivityStopwatchesApi
    {
        /// <summary>
        /// Set once by the constructor and used by all calls; a null client fails only at the first
        /// InvokeAPIAsync call.
        /// </summary>
        private ApiClient _apiClient;

        public ActivityStopwatchesApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Lists the activity stopwatches; only the non-null filters and paging values are sent.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> GetActivitystopwatchesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            var path = "/time/activitystopwatches";
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The dictionary exists even when every filter is null. Strings go in unchanged, while
            // page and pageSize go through ToString: page 1 with pageSize 25 gives "1" and "25".
            // An empty filter string still becomes a key.
            queryParams = new Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            if (orderBy != null) queryParams.Add("orderBy", orderBy);
            if (childconditions != null) queryParams.Add("childconditions", childconditions);
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions);
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            // The Response is returned as received; its status is not checked in this class.
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetActivitystopwatches(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Blocks until the list call ends; a faulted call throws an AggregateException, not
            // the inner error.
            return GetActivitystopwatchesAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// Creates an activity stopwatch.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> CreateActivitystopwatcheAsync(ActivityStopwatch activityStopwatch)
        {
            // The null check runs before any request. Because it sits inside an async method, the
            // ApiException is stored in the returned task and is thrown only when the task is
            // awaited or its Result is read.
            var missingParams = new List<string>();
            if (activityStopwatch == null)
                missingParams.Add("activityStopwatch");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/time/activitystopwatches";
            var method = "POST";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The body is the stopwatch object as passed; none of its properties are checked here.
            postBody = activityStopwatch;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response CreateActivitystopwatche(ActivityStopwatch activityStopwatch)
        {
            return CreateActivitystopwatcheAsync(activityStopwatch).Result;
        }

        /// <summary>
        /// Counts the activity stopwatches that meet the optional conditions.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> GetActivitystopwatchesCountAsync(string conditions = null)
        {
            var path = "/time/activitystopwatches/count";
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            queryParams = new Dictionary<string, string>();
            // Only conditions is accepted; when it is null, an empty query dictionary is passed.
            if (conditions != null) queryParams.Add("conditions", conditions);
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetActivitystopwatchesCount(string conditions = null)
        {
            return GetActivitystopwatchesCountAsync(conditions).Result;
        }

        /// <summary>
        /// Gets the activity stopwatch with this id.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> GetActivitystopwatcheByIdAsync(int? id)
        {
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/time/activitystopwatches/{id}";
            // Replace fills every {id} in the template, and the check above ensures id has a
            // value, so id 12 gives /time/activitystopwatches/12.
            path = path.Replace("{id}", id.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetActivitystopwatcheById(int? id)
        {
            return GetActivitystopwatcheByIdAsync(id).Result;
        }

        /// <summary>
        /// Replaces the whole activity stopwatch with this id.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> ReplaceActivitystopwatcheByIdAsync(int? id, ActivityStopwatch activityStopwatch)
        {
            // Both arguments are checked before either is used, in this order, so with both null
            // the message ends "id,activityStopwatch".
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            if (activityStopwatch == null)
                missingParams.Add("activityStopwatch");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/time/activitystopwatches/{id}";
            path = path.Replace("{id}", id.ToString());
            var method = "PUT";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // PUT carries the full stopwatch object, where the PATCH method below carries only the
            // operations list.
            postBody = activityStopwatch;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response ReplaceActivitystopwatcheById(int? id, ActivityStopwatch activityStopwatch)
        {
            return ReplaceActivitystopwatcheByIdAsync(id, activityStopwatch).Result;
        }

        /// <summary>
        /// Deletes the activity stopwatch with this id.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> DeleteActivitystopwatcheByIdAsync(int? id)
        {
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/time/activitystopwatches/{id}";
            // Same path fill as the read and replace calls; the DELETE passes neither a query nor
            // a body.
            path = path.Replace("{id}", id.ToString());
            var method = "DELETE";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response DeleteActivitystopwatcheById(int? id)
        {
            return DeleteActivitystopwatcheByIdAsync(id).Result;
        }

        /// <summary>
        /// Applies the patch operations to the activity stopwatch with this id.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> UpdateActivitystopwatcheByIdAsync(int? id, IList<PatchOperation> operations)
        {
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            // Only a null list is rejected; an empty list passes and is sent as the PATCH body.
            if (operations == null)
                missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/time/activitystopwatches/{id}";
            path = path.Replace("{id}", id.ToString());
            var method = "PATCH";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            postBody = operations;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response UpdateActivitystopwatcheById(int? id, IList<PatchOperation> operations)
        {
            // Blocks on the patch call, so the 400 for a null id or a null list comes back wrapped
            // in an AggregateException.
            return UpdateActivitystopwatcheByIdAsync(id, operations).Result;
        }
    }
}
