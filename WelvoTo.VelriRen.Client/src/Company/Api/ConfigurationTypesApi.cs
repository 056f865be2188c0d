/*
 * Sends configuration type requests through the shared ApiClient. Listing and counting need no
 * arguments and add only the filters that are not null as query values. The operations on one
 * type, and create, first check their required arguments and throw an ApiException with status 400
 * naming each null one. Only then is {id} filled and the request sent, and each synchronous method
 * simply blocks on Result of its async twin.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Company.Model;

namespace WelvoTo.VelriRen.Client.Company.Api
{
    /// <summary>
    /// Wraps the configuration type endpoints, under "/company/configurations/types".
    /// </summary>
    public class ConfigurationTypesApi : IConfigurationTypesApi
    {
        /// <summary>
        /// Stored by the constructor and shared by every method; nothing here replaces it
        /// afterwards.
        /// </summary>
        private ApiClient _apiClient;

        public ConfigurationTypesApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        public async Task<Response> GetTypesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // The list path is fixed, so no argument check runs before the request.
            var path = "/company/configurations/types";
            var queryParams = new Dictionary<String, String>();
            // Each optional filter enters the map only when not null. A pageSize of 0 is not null
            // and is therefore sent.
            if (conditions != null) queryParams.Add("conditions", conditions);
            if (orderBy != null) queryParams.Add("orderBy", orderBy);
            if (childconditions != null) queryParams.Add("childconditions", childconditions);
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions);
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        public Response GetTypes(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Result waits for the request and rethrows any failure, including the 400 from the
            // checks, wrapped in an AggregateException.
            return GetTypesAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        public async Task<Response> CreateTypeAsync(ConfigurationType configurationType)
        {
            var missingParams = new List<String>();
            // Because the method is async, a null configurationType faults the returned task
            // instead of throwing at the call.
            if (configurationType == null) missingParams.Add("configurationType");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/company/configurations/types";
            // The new type is sent as the POST body, with no query map.
            return await _apiClient.InvokeAPIAsync(path, "POST", null, configurationType);
        }

        public Response CreateType(ConfigurationType configurationType)
        {
            return CreateTypeAsync(configurationType).Result;
        }

        public async Task<Response> GetTypesCountAsync(string conditions = null)
        {
            // The count endpoint uses only the conditions filter, with no paging or ordering.
            var path = "/company/configurations/types/count";
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        public Response GetTypesCount(string conditions = null)
        {
            return GetTypesCountAsync(conditions).Result;
        }

        public async Task<Response> GetTypeByIdAsync(int? id)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // An id of 8 yields "/company/configurations/types/8".
            var path = "/company/configurations/types/{id}".Replace("{id}", id.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", null, null);
        }

        public Response GetTypeById(int? id)
        {
            return GetTypeByIdAsync(id).Result;
        }

        public async Task<Response> ReplaceTypeByIdAsync(int? id, ConfigurationType configurationType)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            // Both arguments are gathered before throwing. When both are null, the message is
            // "id,configurationType".
            if (configurationType == null) missingParams.Add("configurationType");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/company/configurations/types/{id}".Replace("{id}", id.ToString());
            // PUT sends the complete type object, while PATCH below sends only operations.
            return await _apiClient.InvokeAPIAsync(path, "PUT", null, configurationType);
        }

        public Response ReplaceTypeById(int? id, ConfigurationType configurationType)
        {
            return ReplaceTypeByIdAsync(id, configurationType).Result;
        }

        public async Task<Response> DeleteTypeByIdAsync(int? id)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/company/configurations/types/{id}".Replace("{id}", id.ToString());
            // DELETE passes neither a query nor a body, so the type is chosen by its path alone.
            return await _apiClient.InvokeAPIAsync(path, "DELETE", null, null);
        }

        public Response DeleteTypeById(int? id)
        {
            return DeleteTypeByIdAsync(id).Result;
        }

        public async Task<Response> UpdateTypeByIdAsync(int? id, IList<PatchOperation> operations)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            // Only a null list fails the check, so an empty one is accepted and sent.
            if (operations == null) missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/company/configurations/types/{id}".Replace("{id}", id.ToString());
            // The operations list is the request body for PATCH.
            return await _apiClient.InvokeAPIAsync(path, "PATCH", null, operations);
        }

        public Response UpdateTypeById(int? id, IList<PatchOperation> operations)
        {
            return UpdateTypeByIdAsync(id, operations).Result;
        }
    }
}
