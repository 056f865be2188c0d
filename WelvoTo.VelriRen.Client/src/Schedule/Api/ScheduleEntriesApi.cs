/*
 * Sends the schedule entry calls under /schedule/entries through the ApiClient handed to the
 * constructor, which is the class's only state. Each async method names its path and HTTP verb and
 * sets a query dictionary and a post body, both of which start as null. Where arguments are
 * required, it throws a 400 ApiException naming every null one. It then awaits InvokeAPIAsync and
 * returns the Response unchanged. Only list and count build a query, and only create, replace and
 * patch set a body. Each async method has a synchronous twin that blocks on the task's Result.
 */
using System;
using System.Collections.Generic;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Schedule.Model;

namespace WelvoTo.VelriRen.Client.Schedule.Api
{
    /// <summary>
    /// The schedule entry calls: /schedule/entries[/{id}].
    /// </summary>
    public class ScheduleEntriesApi : IScheduleEntriesApi
    {
        /// <summary>
        /// Assigned once in the constructor; every request, sync or async, ends in its
        /// InvokeAPIAsync.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// Stores the client used by every request; nothing else is set up, so the object can take
        /// calls as soon as this returns.
        /// </summary>
        public ScheduleEntriesApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Lists the schedule entries; only the non-null filters and paging values are sent.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> GetEntriesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            var path = "/schedule/entries";
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // Replaces the null start value, so with no filters an empty dictionary rather than
            // null reaches the client.
            queryParams = new Dictionary<string, string>();
            // Each non-null argument adds one key. Conditions plus page 1 give two entries, the
            // conditions string and "1".
            if (conditions != null) queryParams.Add("conditions", conditions);
            if (orderBy != null) queryParams.Add("orderBy", orderBy);
            if (childconditions != null) queryParams.Add("childconditions", childconditions);
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions);
            // Only the paging values need ToString, because the other four are already strings.
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        /// <summary>
        /// Synchronous form of GetEntriesAsync. It blocks until the request ends, and failures come
        /// back inside an AggregateException.
        /// </summary>
        public Response GetEntries(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            return GetEntriesAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// Creates a schedule entry.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> CreateEntryAsync(ScheduleEntry scheduleEntry)
        {
            // The argument is checked before anything else, so a null entry never reaches the
            // client. The resulting ApiException is placed in the returned task rather than thrown
            // at the call site.
            var missingParams = new List<string>();
            if (scheduleEntry == null)
                missingParams.Add("scheduleEntry");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/schedule/entries";
            var method = "POST";
            // A create sends no query; only the body carries data.
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            postBody = scheduleEntry;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        /// <summary>
        /// Blocks on CreateEntryAsync and returns its Response.
        /// </summary>
        public Response CreateEntry(ScheduleEntry scheduleEntry)
        {
            return CreateEntryAsync(scheduleEntry).Result;
        }

        /// <summary>
        /// Counts the schedule entries that meet the optional conditions.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> GetEntriesCountAsync(string conditions = null)
        {
            var path = "/schedule/entries/count";
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The count always passes a dictionary, empty when conditions is null, while the by-id
            // calls pass null.
            queryParams = new Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        /// <summary>
        /// Blocking form of the count.
        /// </summary>
        public Response GetEntriesCount(string conditions = null)
        {
            return GetEntriesCountAsync(conditions).Result;
        }

        /// <summary>
        /// Gets the schedule entry with this id.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> GetEntryByIdAsync(int? id)
        {
            // The check must precede the path, since an empty int? prints as an empty string and
            // would leave the path ending in /entries/.
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/schedule/entries/{id}";
            // Id 7 turns the template into /schedule/entries/7.
            path = path.Replace("{id}", id.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        /// <summary>
        /// Blocks on GetEntryByIdAsync.
        /// </summary>
        public Response GetEntryById(int? id)
        {
            return GetEntryByIdAsync(id).Result;
        }

        /// <summary>
        /// Replaces the whole schedule entry with this id.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> ReplaceEntryByIdAsync(int? id, ScheduleEntry scheduleEntry)
        {
            // Both arguments are checked before failing. A call missing both gives one message,
            // "Missing required parameter(s): id,scheduleEntry".
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            if (scheduleEntry == null)
                missingParams.Add("scheduleEntry");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/schedule/entries/{id}";
            path = path.Replace("{id}", id.ToString());
            var method = "PUT";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The whole entry goes in the PUT body; the path uses the id argument, and nothing
            // here compares it with values inside the entry.
            postBody = scheduleEntry;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        /// <summary>
        /// Blocking replace.
        /// </summary>
        public Response ReplaceEntryById(int? id, ScheduleEntry scheduleEntry)
        {
            return ReplaceEntryByIdAsync(id, scheduleEntry).Result;
        }

        /// <summary>
        /// Deletes the schedule entry with this id.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> DeleteEntryByIdAsync(int? id)
        {
            var missingParams = new List<string>();
            // Only null fails; zero or a negative id goes into the path unchanged.
            if (id == null)
                missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/schedule/entries/{id}";
            path = path.Replace("{id}", id.ToString());
            // DELETE leaves both the query and the body null.
            var method = "DELETE";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response DeleteEntryById(int? id)
        {
            // Blocks until the delete completes.
            return DeleteEntryByIdAsync(id).Result;
        }

        /// <summary>
        /// Applies the patch operations to the schedule entry with this id.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> UpdateEntryByIdAsync(int? id, IList<PatchOperation> operations)
        {
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            // Only null is rejected; an empty operations list passes and is sent as the body.
            if (operations == null)
                missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/schedule/entries/{id}";
            path = path.Replace("{id}", id.ToString());
            var method = "PATCH";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The operations list itself, in its given order, is the PATCH body.
            postBody = operations;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        /// <summary>
        /// Blocking form of the patch; an ApiException for missing arguments arrives wrapped in an
        /// AggregateException.
        /// </summary>
        public Response UpdateEntryById(int? id, IList<PatchOperation> operations)
        {
            return UpdateEntryByIdAsync(id, operations).Result;
        }
    }
}
