/*
 * Turns each operation on an agreement's work roles into one request. An async method checks its
 * nullable required arguments, fills the "{id}" and "{workRoleId}" placeholders of a fixed path,
 * and adds any set query options. It passes path, verb, query and body to the shared ApiClient and
 * returns its Response as it is. List, count and fetch by id use GET; create is POST, replace is
 * PUT, delete is DELETE, and a partial update is PATCH with a list of patch operations as the
 * body. Each synchronous method blocks on its async twin, and no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Finance.Model;

namespace WelvoTo.VelriRen.Client.Finance.Api
{
    /// <summary>
    /// Wraps the work roles of one agreement, under "/finance/agreements/{id}/workroles"; id is the
    /// agreement and workRoleId the role.
    /// </summary>
    public class AgreementWorkRolesApi : IAgreementWorkRolesApi
    {
        /// <summary>
        /// The only dependency. It is assigned once in the constructor and never checked for null,
        /// so a null client fails on the first request rather than at construction.
        /// </summary>
        private ApiClient _apiClient;

        public AgreementWorkRolesApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        public async Task<Response> GetWorkrolesAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // The check runs inside the async method. A null id therefore yields a faulted task
            // carrying a 400 ApiException, and no request goes out.
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // With id 12 the path is "/finance/agreements/12/workroles". Ids of 0 or below are not
            // rejected here.
            var path = "/finance/agreements/{id}/workroles".Replace("{id}", id.ToString());
            var queryParams = new Dictionary<String, String>();
            // Each option becomes a query key only when it is not null. The page and pageSize
            // values are converted to text, so page 3 is sent as "3".
            if (conditions != null) queryParams.Add("conditions", conditions);
            if (orderBy != null) queryParams.Add("orderBy", orderBy);
            if (childconditions != null) queryParams.Add("childconditions", childconditions);
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions);
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        public Response GetWorkroles(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Result blocks until the request finishes and wraps any exception, including the
            // argument check's, in an AggregateException.
            return GetWorkrolesAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        public async Task<Response> CreateWorkroleAsync(int? id, AgreementWorkRole workRole)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (workRole == null) missingParams.Add("workRole");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/finance/agreements/{id}/workroles".Replace("{id}", id.ToString());
            // POST with the role as the body and no query dictionary.
            return await _apiClient.InvokeAPIAsync(path, "POST", null, workRole);
        }

        public Response CreateWorkrole(int? id, AgreementWorkRole workRole)
        {
            return CreateWorkroleAsync(id, workRole).Result;
        }

        public async Task<Response> GetWorkrolesCountAsync(int? id, string conditions = null)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // Counting takes only the conditions filter; this call has no ordering or paging
            // options.
            var path = "/finance/agreements/{id}/workroles/count".Replace("{id}", id.ToString());
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        public Response GetWorkrolesCount(int? id, string conditions = null)
        {
            return GetWorkrolesCountAsync(id, conditions).Result;
        }

        public async Task<Response> GetRoleByIdAsync(int? id, int? workRoleId)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (workRoleId == null) missingParams.Add("workRoleId");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // Each of the two Replace calls fills its own placeholder. With id 12 and workRoleId 5
            // the path is "/finance/agreements/12/workroles/5". The fetch by id sends neither a
            // query nor a body.
            var path = "/finance/agreements/{id}/workroles/{workRoleId}".Replace("{id}", id.ToString()).Replace("{workRoleId}", workRoleId.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", null, null);
        }

        public Response GetRoleById(int? id, int? workRoleId)
        {
            return GetRoleByIdAsync(id, workRoleId).Result;
        }

        public async Task<Response> ReplaceRoleByIdAsync(int? id, int? workRoleId, AgreementWorkRole workRole)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (workRoleId == null) missingParams.Add("workRoleId");
            // All three arguments are checked before any of them is used. If only workRole is
            // null, the message is "Missing required parameter(s): workRole".
            if (workRole == null) missingParams.Add("workRole");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/finance/agreements/{id}/workroles/{workRoleId}".Replace("{id}", id.ToString()).Replace("{workRoleId}", workRoleId.ToString());
            // PUT sends the whole role object as the body, to the same path the fetch by id uses.
            return await _apiClient.InvokeAPIAsync(path, "PUT", null, workRole);
        }

        public Response ReplaceRoleById(int? id, int? workRoleId, AgreementWorkRole workRole)
        {
            return ReplaceRoleByIdAsync(id, workRoleId, workRole).Result;
        }

        public async Task<Response> DeleteRoleByIdAsync(int? id, int? workRoleId)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (workRoleId == null) missingParams.Add("workRoleId");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/finance/agreements/{id}/workroles/{workRoleId}".Replace("{id}", id.ToString()).Replace("{workRoleId}", workRoleId.ToString());
            return await _apiClient.InvokeAPIAsync(path, "DELETE", null, null);
        }

        public Response DeleteRoleById(int? id, int? workRoleId)
        {
            return DeleteRoleByIdAsync(id, workRoleId).Result;
        }

        public async Task<Response> UpdateRoleByIdAsync(int? id, int? workRoleId, IList<PatchOperation> operations)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (workRoleId == null) missingParams.Add("workRoleId");
            // Only null is refused. An empty operations list passes the check and is sent as an
            // empty PATCH body.
            if (operations == null) missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/finance/agreements/{id}/workroles/{workRoleId}".Replace("{id}", id.ToString()).Replace("{workRoleId}", workRoleId.ToString());
            // PATCH sends the operations list as the body, unlike the PUT above, which sends a
            // full AgreementWorkRole.
            return await _apiClient.InvokeAPIAsync(path, "PATCH", null, operations);
        }

        public Response UpdateRoleById(int? id, int? workRoleId, IList<PatchOperation> operations)
        {
            return UpdateRoleByIdAsync(id, workRoleId, operations).Result;
        }
    }
}
