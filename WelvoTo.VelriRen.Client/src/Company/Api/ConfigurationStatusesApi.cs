/*
 * Sends configuration status requests through the shared ApiClient. Methods that need an id or a
 * body first gather the names of null arguments and throw an ApiException with status 400 listing
 * them. The others go straight to building the path and any non-null query values. Every
 * synchronous method delegates to its async twin and blocks on Result, so both forms behave the
 * same apart from how errors are wrapped.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Company.Model;

namespace WelvoTo.VelriRen.Client.Company.Api
{
    /// <summary>
    /// Wraps the configuration status endpoints, under "/company/configurations/statuses".
    /// </summary>
    public class ConfigurationStatusesApi : IConfigurationStatusesApi
    {
        /// <summary>
        /// Assigned only in the constructor and reused by every request this instance makes.
        /// </summary>
        private ApiClient _apiClient;

        public ConfigurationStatusesApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        public async Task<Response> GetStatusesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // The list path has no placeholder, so there is nothing to validate before the
            // request.
            var path = "/company/configurations/statuses";
            var queryParams = new Dictionary<String, String>();
            // Optional values are sent only when not null. A page of 0 counts as set and is sent,
            // and because each key is added once, Dictionary.Add never sees a duplicate.
            if (conditions != null) queryParams.Add("conditions", conditions);
            if (orderBy != null) queryParams.Add("orderBy", orderBy);
            if (childconditions != null) queryParams.Add("childconditions", childconditions);
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions);
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        public Response GetStatuses(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Result blocks until the request completes and rethrows any failure inside an
            // AggregateException.
            return GetStatusesAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        public async Task<Response> CreateStatusAsync(ConfigurationStatus configurationStatus)
        {
            var missingParams = new List<String>();
            // Inside an async method this throw faults the returned task, so a caller sees the
            // ApiException when awaiting rather than at the call.
            if (configurationStatus == null) missingParams.Add("configurationStatus");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/company/configurations/statuses";
            // Creating sends the status object as the body, with no query map.
            return await _apiClient.InvokeAPIAsync(path, "POST", null, configurationStatus);
        }

        public Response CreateStatus(ConfigurationStatus configurationStatus)
        {
            return CreateStatusAsync(configurationStatus).Result;
        }

        public async Task<Response> GetStatusesCountAsync(string conditions = null)
        {
            // Only the conditions filter applies to the count, for example to count statuses that
            // match a condition.
            var path = "/company/configurations/statuses/count";
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        public Response GetStatusesCount(string conditions = null)
        {
            return GetStatusesCountAsync(conditions).Result;
        }

        public async Task<Response> GetStatusByIdAsync(int? id)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // For id 7 the path becomes "/company/configurations/statuses/7".
            var path = "/company/configurations/statuses/{id}".Replace("{id}", id.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", null, null);
        }

        public Response GetStatusById(int? id)
        {
            return GetStatusByIdAsync(id).Result;
        }

        public async Task<Response> ReplaceStatusByIdAsync(int? id, ConfigurationStatus configurationStatus)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            // A null id and a null body are reported together, in the message
            // "id,configurationStatus".
            if (configurationStatus == null) missingParams.Add("configurationStatus");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/company/configurations/statuses/{id}".Replace("{id}", id.ToString());
            // PUT sends the complete status object, while PATCH below sends only operations.
            return await _apiClient.InvokeAPIAsync(path, "PUT", null, configurationStatus);
        }

        public Response ReplaceStatusById(int? id, ConfigurationStatus configurationStatus)
        {
            return ReplaceStatusByIdAsync(id, configurationStatus).Result;
        }

        public async Task<Response> DeleteStatusByIdAsync(int? id)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/company/configurations/statuses/{id}".Replace("{id}", id.ToString());
            // No query and no body are sent, so the path alone identifies the status to delete.
            return await _apiClient.InvokeAPIAsync(path, "DELETE", null, null);
        }

        public Response DeleteStatusById(int? id)
        {
            return DeleteStatusByIdAsync(id).Result;
        }

        public async Task<Response> UpdateStatusByIdAsync(int? id, IList<PatchOperation> operations)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            // The check tests only for null, so an empty list of operations is accepted.
            if (operations == null) missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/company/configurations/statuses/{id}".Replace("{id}", id.ToString());
            // The operations list is passed as the PATCH body.
            return await _apiClient.InvokeAPIAsync(path, "PATCH", null, operations);
        }

        public Response UpdateStatusById(int? id, IList<PatchOperation> operations)
        {
            return UpdateStatusByIdAsync(id, operations).Result;
        }
    }
}
