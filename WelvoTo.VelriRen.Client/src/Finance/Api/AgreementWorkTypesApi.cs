/*
 * Maps each operation on an agreement's work types to a single ApiClient request and returns the
 * Response untouched. An async method first collects every null required argument and throws one
 * 400 ApiException naming them all. It then fills "{id}" and, where present, "{worktypeId}" in the
 * path template and picks the verb. GET serves list, count and single fetch; POST creates, PUT
 * replaces, DELETE removes and PATCH applies patch operations. The synchronous methods only wait
 * on these, and no call keeps state besides the client.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Finance.Model;

namespace WelvoTo.VelriRen.Client.Finance.Api
{
    /// <summary>
    /// Wraps the work types of one agreement, under "/finance/agreements/{id}/worktypes"; id is the
    /// agreement and worktypeId the work type.
    /// </summary>
    public class AgreementWorkTypesApi : IAgreementWorkTypesApi
    {
        /// <summary>
        /// Supplied by the caller and kept for all requests; it is not checked for null here.
        /// </summary>
        private ApiClient _apiClient;

        public AgreementWorkTypesApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        public async Task<Response> GetWorktypesAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // The argument check runs before any path is built, so a null id never reaches the
            // string template.
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // With id 20 the list path is "/finance/agreements/20/worktypes".
            var path = "/finance/agreements/{id}/worktypes".Replace("{id}", id.ToString());
            var queryParams = new Dictionary<String, String>();
            // The dictionary holds only the options that were given. With just conditions and page
            // 1 set, two keys are sent and nothing for the rest.
            if (conditions != null) queryParams.Add("conditions", conditions);
            if (orderBy != null) queryParams.Add("orderBy", orderBy);
            if (childconditions != null) queryParams.Add("childconditions", childconditions);
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions);
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        public Response GetWorktypes(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Waits on the task through Result, so failures come back wrapped in an
            // AggregateException.
            return GetWorktypesAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        public async Task<Response> CreateWorktypeAsync(int? id, AgreementWorkType workType)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            // If both arguments are null, the message is "Missing required parameter(s):
            // id,workType", in check order.
            if (workType == null) missingParams.Add("workType");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/finance/agreements/{id}/worktypes".Replace("{id}", id.ToString());
            return await _apiClient.InvokeAPIAsync(path, "POST", null, workType);
        }

        public Response CreateWorktype(int? id, AgreementWorkType workType)
        {
            return CreateWorktypeAsync(id, workType).Result;
        }

        public async Task<Response> GetWorktypesCountAsync(int? id, string conditions = null)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // Count accepts only the conditions filter.
            var path = "/finance/agreements/{id}/worktypes/count".Replace("{id}", id.ToString());
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        public Response GetWorktypesCount(int? id, string conditions = null)
        {
            return GetWorktypesCountAsync(id, conditions).Result;
        }

        public async Task<Response> GetWorktypeByIdAsync(int? id, int? worktypeId)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (worktypeId == null) missingParams.Add("worktypeId");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // The literal passed to Replace must match the template's placeholder exactly,
            // "{worktypeId}" here, or the placeholder text would stay in the path. With id 20 and
            // worktypeId 6 the path is "/finance/agreements/20/worktypes/6".
            var path = "/finance/agreements/{id}/worktypes/{worktypeId}".Replace("{id}", id.ToString()).Replace("{worktypeId}", worktypeId.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", null, null);
        }

        public Response GetWorktypeById(int? id, int? worktypeId)
        {
            return GetWorktypeByIdAsync(id, worktypeId).Result;
        }

        public async Task<Response> ReplaceWorktypeByIdAsync(int? id, int? worktypeId, AgreementWorkType workType)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (worktypeId == null) missingParams.Add("worktypeId");
            // A null workType is refused even when both ids are set, because the PUT needs a full
            // object.
            if (workType == null) missingParams.Add("workType");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/finance/agreements/{id}/worktypes/{worktypeId}".Replace("{id}", id.ToString()).Replace("{worktypeId}", worktypeId.ToString());
            // Sends the whole work type as the PUT body, to the same path the fetch by id uses.
            return await _apiClient.InvokeAPIAsync(path, "PUT", null, workType);
        }

        public Response ReplaceWorktypeById(int? id, int? worktypeId, AgreementWorkType workType)
        {
            return ReplaceWorktypeByIdAsync(id, worktypeId, workType).Result;
        }

        public async Task<Response> DeleteWorktypeByIdAsync(int? id, int? worktypeId)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (worktypeId == null) missingParams.Add("worktypeId");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/finance/agreements/{id}/worktypes/{worktypeId}".Replace("{id}", id.ToString()).Replace("{worktypeId}", worktypeId.ToString());
            // The DELETE carries neither a query nor a body.
            return await _apiClient.InvokeAPIAsync(path, "DELETE", null, null);
        }

        public Response DeleteWorktypeById(int? id, int? worktypeId)
        {
            return DeleteWorktypeByIdAsync(id, worktypeId).Result;
        }

        public async Task<Response> UpdateWorktypeByIdAsync(int? id, int? worktypeId, IList<PatchOperation> operations)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (worktypeId == null) missingParams.Add("worktypeId");
            // Only a null list is refused. An empty list passes and is sent as the PATCH body.
            if (operations == null) missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/finance/agreements/{id}/worktypes/{worktypeId}".Replace("{id}", id.ToString()).Replace("{worktypeId}", worktypeId.ToString());
            // PATCH sends the operations list instead of a full AgreementWorkType.
            return await _apiClient.InvokeAPIAsync(path, "PATCH", null, operations);
        }

        public Response UpdateWorktypeById(int? id, int? worktypeId, IList<PatchOperation> operations)
        {
            return UpdateWorktypeByIdAsync(id, worktypeId, operations).Result;
        }
    }
}
