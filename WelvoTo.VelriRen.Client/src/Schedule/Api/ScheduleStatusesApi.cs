/*
 * Wraps the schedule status endpoints as pairs of methods that share one ApiClient. Each async
 * method first checks its required arguments and throws a 400 ApiException naming the missing ones
 * before any request is made. It then fills the path template, picks the HTTP verb, and hands
 * path, query dictionary and body to InvokeAPIAsync, returning its Response unchanged. List and
 * count calls send only the filters that are not null; create, replace and patch send their
 * argument as the body. Each blocking method just waits on the Result of its async twin.
 */
using System;
using System.Collections.Generic;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Schedule.Model;

namespace WelvoTo.VelriRen.Client.Schedule.Api
{
    /// <summary>
    /// The schedule status calls: /schedule/statuses[/{id}].
    /// </summary>
    public class ScheduleStatusesApi : IScheduleStatusesApi
    {
        /// <summary>
        /// The client every request in this class goes through; it is assigned only in the
        /// constructor.
        /// </summary>
        private ApiClient _apiClient;

        public ScheduleStatusesApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Lists the schedule statuses; only the non-null filters and paging values are sent.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> GetStatusesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            var path = "/schedule/statuses";
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // A new dictionary is made on each call, so it is empty rather than null when no
            // argument is set; a null argument adds no key at all, never an empty value.
            queryParams = new Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            if (orderBy != null) queryParams.Add("orderBy", orderBy);
            if (childconditions != null) queryParams.Add("childconditions", childconditions);
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions);
            // Nullable ints are added as their number text, so page 2 and pageSize 25 add
            // "page"="2" and "pageSize"="25".
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetStatuses(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Result blocks until the request finishes; an exception from the async method reaches
            // the caller wrapped in an AggregateException, not as itself.
            return GetStatusesAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// Creates a schedule status.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> CreateStatusAsync(ScheduleStatus scheduleStatus)
        {
            // Missing names are collected first so one exception can list them all; here
            // scheduleStatus is the only required argument.
            var missingParams = new List<string>();
            if (scheduleStatus == null)
                missingParams.Add("scheduleStatus");
            // The throw sits inside an async method, so it faults the returned task rather than
            // throwing at the call, and no request is sent.
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/schedule/statuses";
            var method = "POST";
            // A create takes no query string, so queryParams stays null here, unlike the list and
            // count calls, which always pass a dictionary.
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            postBody = scheduleStatus;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response CreateStatus(ScheduleStatus scheduleStatus)
        {
            // A null scheduleStatus shows up here as an AggregateException whose inner exception
            // is the 400 ApiException.
            return CreateStatusAsync(scheduleStatus).Result;
        }

        /// <summary>
        /// Counts the schedule statuses that meet the optional conditions.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> GetStatusesCountAsync(string conditions = null)
        {
            var path = "/schedule/statuses/count";
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // Count accepts only the conditions filter; with conditions null the dictionary is
            // passed empty.
            queryParams = new Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetStatusesCount(string conditions = null)
        {
            return GetStatusesCountAsync(conditions).Result;
        }

        /// <summary>
        /// Gets the schedule status with this id.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> GetStatusByIdAsync(int? id)
        {
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/schedule/statuses/{id}";
            // The check above has already thrown for a null id, so id is set here; id 42 turns the
            // template into "/schedule/statuses/42".
            path = path.Replace("{id}", id.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetStatusById(int? id)
        {
            return GetStatusByIdAsync(id).Result;
        }

        /// <summary>
        /// Replaces the whole schedule status with this id.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> ReplaceStatusByIdAsync(int? id, ScheduleStatus scheduleStatus)
        {
            // Both arguments are checked before throwing, so a call with neither gets "Missing
            // required parameter(s): id,scheduleStatus", the names in check order.
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            if (scheduleStatus == null)
                missingParams.Add("scheduleStatus");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/schedule/statuses/{id}";
            path = path.Replace("{id}", id.ToString());
            var method = "PUT";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // PUT sends the full status object as the body; a partial change goes through
            // UpdateStatusByIdAsync with patch operations instead.
            postBody = scheduleStatus;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response ReplaceStatusById(int? id, ScheduleStatus scheduleStatus)
        {
            return ReplaceStatusByIdAsync(id, scheduleStatus).Result;
        }

        /// <summary>
        /// Deletes the schedule status with this id.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> DeleteStatusByIdAsync(int? id)
        {
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/schedule/statuses/{id}";
            path = path.Replace("{id}", id.ToString());
            // DELETE sends neither query nor body; the id in the path is the only thing that picks
            // the status.
            var method = "DELETE";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response DeleteStatusById(int? id)
        {
            return DeleteStatusByIdAsync(id).Result;
        }

        /// <summary>
        /// Applies the patch operations to the schedule status with this id.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> UpdateStatusByIdAsync(int? id, IList<PatchOperation> operations)
        {
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            // Only null is rejected, so an empty operations list passes this check and is still
            // sent as the body.
            if (operations == null)
                missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/schedule/statuses/{id}";
            path = path.Replace("{id}", id.ToString());
            var method = "PATCH";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The list of operations itself is the PATCH body, handed over as the caller gave it.
            postBody = operations;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response UpdateStatusById(int? id, IList<PatchOperation> operations)
        {
            return UpdateStatusByIdAsync(id, operations).Result;
        }
    }
}
