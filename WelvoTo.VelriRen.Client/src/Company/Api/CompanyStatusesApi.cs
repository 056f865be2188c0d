/*
 * Builds the requests for company statuses, which live at one fixed path rather than under a
 * company, and sends them through the ApiClient given at construction. Listing and counting take
 * only optional query values, so they never throw before sending. The other Async methods collect
 * every null required argument and throw one ApiException with code 400 before any request is
 * made. Each method without Async blocks on its twin's Result, so that exception reaches its
 * caller wrapped in an AggregateException, and every Response comes back whatever its status.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Company.Model;

namespace WelvoTo.VelriRen.Client.Company.Api
{
    /// <summary>
    /// Wraps the company status endpoints, under "/company/companies/statuses".
    /// </summary>
    public class CompanyStatusesApi : ICompanyStatusesApi
    {
        /// <summary>
        /// Used by every call; no other state is kept.
        /// </summary>
        private ApiClient _apiClient;

        public CompanyStatusesApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// No argument is required, so nothing is checked: with all left null the dictionary is
        /// empty and the GET goes to the bare path. Example: orderBy "name" and page 1 add
        /// orderBy=name and page=1, URL-encoded by InvokeAPIAsync.
        /// </summary>
        public async Task<Response> GetStatusesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            var path = "/company/companies/statuses";
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            if (orderBy != null) queryParams.Add("orderBy", orderBy);
            if (childconditions != null) queryParams.Add("childconditions", childconditions);
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions);
            if (page != null) queryParams.Add("page", page.ToString());
            // Paging values are sent as written, with no range check.
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        /// <summary>
        /// Blocks the calling thread until the response arrives; the await inside GetStatusesAsync
        /// resumes on the caller's synchronization context, and OpenTicket calls the Async methods
        /// through Task.Run for this reason.
        /// </summary>
        public Response GetStatuses(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            return GetStatusesAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// The status goes as the JSON body of a POST to the collection path, with null properties
        /// left out.
        /// </summary>
        public async Task<Response> CreateStatusAsync(CompanyStatus companyStatus)
        {
            var missingParams = new List<String>();
            if (companyStatus == null) missingParams.Add("companyStatus");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/company/companies/statuses";
            return await _apiClient.InvokeAPIAsync(path, "POST", null, companyStatus);
        }

        public Response CreateStatus(CompanyStatus companyStatus)
        {
            return CreateStatusAsync(companyStatus).Result;
        }

        /// <summary>
        /// Same path as the list plus /count, filtered only by conditions.
        /// </summary>
        public async Task<Response> GetStatusesCountAsync(string conditions = null)
        {
            var path = "/company/companies/statuses/count";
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

            // id 5 gives /company/companies/statuses/5.
            var path = "/company/companies/statuses/{id}".Replace("{id}", id.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", null, null);
        }

        public Response GetStatusById(int? id)
        {
            return GetStatusByIdAsync(id).Result;
        }

        /// <summary>
        /// Both id and the body are required; with both null the message is 'Missing required
        /// parameter(s): id,companyStatus'.
        /// </summary>
        public async Task<Response> ReplaceStatusByIdAsync(int? id, CompanyStatus companyStatus)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (companyStatus == null) missingParams.Add("companyStatus");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/company/companies/statuses/{id}".Replace("{id}", id.ToString());
            // PUT sends the full body, with null properties omitted.
            return await _apiClient.InvokeAPIAsync(path, "PUT", null, companyStatus);
        }

        public Response ReplaceStatusById(int? id, CompanyStatus companyStatus)
        {
            return ReplaceStatusByIdAsync(id, companyStatus).Result;
        }

        public async Task<Response> DeleteStatusByIdAsync(int? id)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/company/companies/statuses/{id}".Replace("{id}", id.ToString());
            // DELETE sends no query and no body.
            return await _apiClient.InvokeAPIAsync(path, "DELETE", null, null);
        }

        public Response DeleteStatusById(int? id)
        {
            return DeleteStatusByIdAsync(id).Result;
        }

        /// <summary>
        /// An empty operations list passes the check and is sent as []; only null counts as
        /// missing.
        /// </summary>
        public async Task<Response> UpdateStatusByIdAsync(int? id, IList<PatchOperation> operations)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (operations == null) missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/company/companies/statuses/{id}".Replace("{id}", id.ToString());
            return await _apiClient.InvokeAPIAsync(path, "PATCH", null, operations);
        }

        public Response UpdateStatusById(int? id, IList<PatchOperation> operations)
        {
            return UpdateStatusByIdAsync(id, operations).Result;
        }
    }
}
