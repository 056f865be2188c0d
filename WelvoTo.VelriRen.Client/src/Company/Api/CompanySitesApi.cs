/*
 * Builds the requests for the sites of one company and sends them through the ApiClient given at
 * construction. Each Async method first collects every required argument that is null and, if
 * there are any, throws one ApiException with code 400 before any request is made. Otherwise it
 * fills id and siteId into the path, adds the optional query values that are set, and returns
 * InvokeAPIAsync's Response whatever its status. Each method without Async blocks on its twin's
 * Result, so that ApiException reaches its caller wrapped in an AggregateException.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Company.Model;

namespace WelvoTo.VelriRen.Client.Company.Api
{
    /// <summary>
    /// Wraps the site endpoints of one company, under "/company/companies/{id}/sites"; id is the
    /// company and siteId the site.
    /// </summary>
    public class CompanySitesApi : ICompanySitesApi
    {
        /// <summary>
        /// Used by every call; the class keeps no other state, so calls can come in any order.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// apiClient is not checked here; a null one fails only at the first request, after the
        /// argument checks pass.
        /// </summary>
        public CompanySitesApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Only id is required; each optional argument left null stays out of the query, and with
        /// none set InvokeAPIAsync adds no '?'. Example: id 12, page 2, pageSize 25 gives
        /// /company/companies/12/sites with page=2 and pageSize=25 in the query.
        /// </summary>
        public async Task<Response> GetSitesAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // id is non-null past the check, so ToString gives its digits, e.g. 12.
            var path = "/company/companies/{id}/sites".Replace("{id}", id.ToString());
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            if (orderBy != null) queryParams.Add("orderBy", orderBy);
            if (childconditions != null) queryParams.Add("childconditions", childconditions);
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions);
            // page and pageSize are not range-checked; zero or negative values go to the service
            // as written.
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        /// <summary>
        /// The await in GetSitesAsync has no ConfigureAwait(false), so on a thread with a
        /// synchronization context, such as a WinForms UI thread, its continuation needs the very
        /// thread this call blocks; OpenTicket runs the Async methods through Task.Run for this
        /// reason.
        /// </summary>
        public Response GetSites(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            return GetSitesAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        public async Task<Response> CreateSiteAsync(int? id, CompanySite site)
        {
            // Both checks run before the throw, so a call with neither argument gets one message:
            // 'Missing required parameter(s): id,site'.
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (site == null) missingParams.Add("site");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/company/companies/{id}/sites".Replace("{id}", id.ToString());
            // The site is serialized as the JSON body with null properties left out.
            return await _apiClient.InvokeAPIAsync(path, "POST", null, site);
        }

        public Response CreateSite(int? id, CompanySite site)
        {
            return CreateSiteAsync(id, site).Result;
        }

        /// <summary>
        /// Takes only conditions; the count path has no paging or ordering arguments.
        /// </summary>
        public async Task<Response> GetSitesCountAsync(int? id, string conditions = null)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/company/companies/{id}/sites/count".Replace("{id}", id.ToString());
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        public Response GetSitesCount(int? id, string conditions = null)
        {
            return GetSitesCountAsync(id, conditions).Result;
        }

        public async Task<Response> GetSiteByIdAsync(int? id, int? siteId)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (siteId == null) missingParams.Add("siteId");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // id 12 and siteId 3 give /company/companies/12/sites/3.
            var path = "/company/companies/{id}/sites/{siteId}".Replace("{id}", id.ToString()).Replace("{siteId}", siteId.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", null, null);
        }

        public Response GetSiteById(int? id, int? siteId)
        {
            return GetSiteByIdAsync(id, siteId).Result;
        }

        /// <summary>
        /// PUT carries the whole site, but null properties are left out of the JSON rather than
        /// sent as null.
        /// </summary>
        public async Task<Response> ReplaceSiteByIdAsync(int? id, int? siteId, CompanySite site)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (siteId == null) missingParams.Add("siteId");
            if (site == null) missingParams.Add("site");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/company/companies/{id}/sites/{siteId}".Replace("{id}", id.ToString()).Replace("{siteId}", siteId.ToString());
            return await _apiClient.InvokeAPIAsync(path, "PUT", null, site);
        }

        public Response ReplaceSiteById(int? id, int? siteId, CompanySite site)
        {
            return ReplaceSiteByIdAsync(id, siteId, site).Result;
        }

        public async Task<Response> DeleteSiteByIdAsync(int? id, int? siteId)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (siteId == null) missingParams.Add("siteId");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/company/companies/{id}/sites/{siteId}".Replace("{id}", id.ToString()).Replace("{siteId}", siteId.ToString());
            // DELETE sends neither a query nor a body.
            return await _apiClient.InvokeAPIAsync(path, "DELETE", null, null);
        }

        public Response DeleteSiteById(int? id, int? siteId)
        {
            return DeleteSiteByIdAsync(id, siteId).Result;
        }

        /// <summary>
        /// Only a null list counts as missing: an empty one passes the check and is sent as the
        /// JSON array [].
        /// </summary>
        public async Task<Response> UpdateSiteByIdAsync(int? id, int? siteId, IList<PatchOperation> operations)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (siteId == null) missingParams.Add("siteId");
            if (operations == null) missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/company/companies/{id}/sites/{siteId}".Replace("{id}", id.ToString()).Replace("{siteId}", siteId.ToString());
            return await _apiClient.InvokeAPIAsync(path, "PATCH", null, operations);
        }

        public Response UpdateSiteById(int? id, int? siteId, IList<PatchOperation> operations)
        {
            return UpdateSiteByIdAsync(id, siteId, operations).Result;
        }
    }
}
