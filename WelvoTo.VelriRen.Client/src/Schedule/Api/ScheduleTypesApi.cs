/*
 * Turns calls on schedule types into HTTP requests through one ApiClient passed to the
 * constructor. Every async method validates required arguments, raising a 400 ApiException that
 * names each null one. It then substitutes the id into the path, chooses GET, POST, PUT, DELETE or
 * PATCH, and returns whatever InvokeAPIAsync yields. Query values come only from non-null filter
 * and paging arguments; bodies come from the type or patch list given. The blocking methods wait
 * on their async twins through Result.
 */
using System;
using System.Collections.Generic;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Schedule.Model;

namespace WelvoTo.VelriRen.Client.Schedule.Api
{
    /// <summary>
    /// The schedule type calls: /schedule/types[/{id}].
    /// </summary>
    public class ScheduleTypesApi : IScheduleTypesApi
    {
        /// <summary>
        /// Shared by all methods and assigned only in the constructor; no method replaces it.
        /// </summary>
        private ApiClient _apiClient;

        public ScheduleTypesApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Lists the schedule types; only the non-null filters and paging values are sent.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> GetTypesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            var path = "/schedule/types";
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // Built fresh per call; with no filters set it goes out empty, not null. Each non-null
            // argument becomes one key, so orderBy "name" adds "orderBy"="name".
            queryParams = new Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            if (orderBy != null) queryParams.Add("orderBy", orderBy);
            if (childconditions != null) queryParams.Add("childconditions", childconditions);
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions);
            if (page != null) queryParams.Add("page", page.ToString());
            // The keys are distinct fixed names, so Dictionary.Add never meets a duplicate here;
            // pageSize 50 is added as "50".
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetTypes(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Blocks on the async twin; its exceptions arrive wrapped in an AggregateException
            // because Result rethrows them that way.
            return GetTypesAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// Creates a schedule type.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> CreateTypeAsync(ScheduleType scheduleType)
        {
            var missingParams = new List<string>();
            // Only scheduleType is required here; a null value is recorded so the message below
            // names it.
            if (scheduleType == null)
                missingParams.Add("scheduleType");
            // Raised before the path is built, so no request goes out; inside the async method
            // this fails the task, not the call itself.
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/schedule/types";
            var method = "POST";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The type object is passed as the body, with no query dictionary for a create.
            postBody = scheduleType;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response CreateType(ScheduleType scheduleType)
        {
            // Waiting on Result means a null scheduleType reaches the caller as an
            // AggregateException around the 400 ApiException.
            return CreateTypeAsync(scheduleType).Result;
        }

        /// <summary>
        /// Counts the schedule types that meet the optional conditions.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> GetTypesCountAsync(string conditions = null)
        {
            var path = "/schedule/types/count";
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // Only conditions applies to the count request; leaving it null sends the empty
            // dictionary.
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
        /// Gets the schedule type with this id.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> GetTypeByIdAsync(int? id)
        {
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/schedule/types/{id}";
            // id is known to be non-null after the check above; id 7 gives "/schedule/types/7".
            path = path.Replace("{id}", id.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetTypeById(int? id)
        {
            // A null id surfaces from Result as an AggregateException wrapping the 400
            // ApiException.
            return GetTypeByIdAsync(id).Result;
        }

        /// <summary>
        /// Replaces the whole schedule type with this id.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> ReplaceTypeByIdAsync(int? id, ScheduleType scheduleType)
        {
            // Each missing argument is collected before the single throw; with only scheduleType
            // null the message is "Missing required parameter(s): scheduleType".
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            if (scheduleType == null)
                missingParams.Add("scheduleType");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/schedule/types/{id}";
            path = path.Replace("{id}", id.ToString());
            var method = "PUT";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // PUT carries the complete type as its body; UpdateTypeByIdAsync is the route for a
            // partial change.
            postBody = scheduleType;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response ReplaceTypeById(int? id, ScheduleType scheduleType)
        {
            return ReplaceTypeByIdAsync(id, scheduleType).Result;
        }

        /// <summary>
        /// Deletes the schedule type with this id.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> DeleteTypeByIdAsync(int? id)
        {
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/schedule/types/{id}";
            path = path.Replace("{id}", id.ToString());
            // No body and no query dictionary; the id in the path alone selects the type to
            // delete.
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
        /// Applies the patch operations to the schedule type with this id.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> UpdateTypeByIdAsync(int? id, IList<PatchOperation> operations)
        {
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            // An empty operations list is not null, so it passes and is still sent as the body.
            if (operations == null)
                missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/schedule/types/{id}";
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
