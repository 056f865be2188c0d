/*
 * Maps the company type operations to HTTP calls through the shared ApiClient. List and count send
 * their optional filters as query values. Create, get, replace, delete and patch first check their
 * required arguments and throw an ApiException with status 400 that names each one found null.
 * Paths for a single type come from a template whose {id} is filled with the number, and each
 * synchronous method waits on Result of its async twin.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Company.Model;

namespace WelvoTo.VelriRen.Client.Company.Api
{
    /// <summary>
    /// Wraps the company type endpoints, under "/company/companies/types".
    /// </summary>
    public class CompanyTypesApi : ICompanyTypesApi
    {
        /// <summary>
        /// Given once in the constructor and shared by every call on this instance.
        /// </summary>
        private ApiClient _apiClient;

        public CompanyTypesApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        public async Task<Response> GetTypesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Listing needs no id, so there is no argument check and nothing is thrown before the
            // request.
            var path = "/company/companies/types";
            var queryParams = new Dictionary<String, String>();
            // Each filter is added only when it is not null. With all defaults the query map is
            // empty, but the empty map is still passed rather than null.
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
            // Waiting on Result turns any exception from the async method, such as a failed
            // request, into an AggregateException for the caller.
            return GetTypesAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        public async Task<Response> CreateTypeAsync(CompanyType companyType)
        {
            // The check sits inside an async method, so a null companyType gives a faulted task.
            // The ApiException appears only when that task is awaited or its Result is read.
            var missingParams = new List<String>();
            if (companyType == null) missingParams.Add("companyType");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/company/companies/types";
            // The type is sent as the body, with a null query map.
            return await _apiClient.InvokeAPIAsync(path, "POST", null, companyType);
        }

        public Response CreateType(CompanyType companyType)
        {
            return CreateTypeAsync(companyType).Result;
        }

        public async Task<Response> GetTypesCountAsync(string conditions = null)
        {
            // Count takes only the conditions filter. Paging and ordering are not offered here.
            var path = "/company/companies/types/count";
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

            // An id of 3 becomes "/company/companies/types/3".
            var path = "/company/companies/types/{id}".Replace("{id}", id.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", null, null);
        }

        public Response GetTypeById(int? id)
        {
            return GetTypeByIdAsync(id).Result;
        }

        public async Task<Response> ReplaceTypeByIdAsync(int? id, CompanyType companyType)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            // Both arguments are checked before throwing. If both are null, the message lists
            // "id,companyType".
            if (companyType == null) missingParams.Add("companyType");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/company/companies/types/{id}".Replace("{id}", id.ToString());
            // PUT carries the full type object as the body, while the PATCH method below carries
            // only operations.
            return await _apiClient.InvokeAPIAsync(path, "PUT", null, companyType);
        }

        public Response ReplaceTypeById(int? id, CompanyType companyType)
        {
            return ReplaceTypeByIdAsync(id, companyType).Result;
        }

        public async Task<Response> DeleteTypeByIdAsync(int? id)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/company/companies/types/{id}".Replace("{id}", id.ToString());
            // DELETE sends no body and no query, so the path alone picks the type.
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
            // Only null fails the check, so an empty operations list goes through and is sent as
            // the body.
            if (operations == null) missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/company/companies/types/{id}".Replace("{id}", id.ToString());
            return await _apiClient.InvokeAPIAsync(path, "PATCH", null, operations);
        }

        public Response UpdateTypeById(int? id, IList<PatchOperation> operations)
        {
            return UpdateTypeByIdAsync(id, operations).Result;
        }
    }
}
