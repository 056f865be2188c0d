/*
 * Each async method checks its nullable required arguments and fills the agreement id into a fixed
 * path template. The exclusion id is also filled in for a delete. The method then passes the path,
 * the HTTP verb, an optional query dictionary and an optional body to the ApiClient given at
 * construction, and returns its Response unchanged. Every synchronous method only blocks on its
 * async twin, so both forms send the same request. No state is shared except that client, so calls
 * need no particular order.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Finance.Model;

namespace WelvoTo.VelriRen.Client.Finance.Api
{
    /// <summary>
    /// Wraps the work role exclusions of one agreement, under
    /// "/finance/agreements/{id}/workroleexclusions"; they can be listed, counted, created and
    /// deleted.
    /// </summary>
    public class AgreementWorkRoleExclusionsApi : IAgreementWorkRoleExclusionsApi
    {
        /// <summary>
        /// Set once by the constructor and used by every request. The constructor does not check
        /// it, so a null client only fails when a method reaches InvokeAPIAsync.
        /// </summary>
        private ApiClient _apiClient;

        public AgreementWorkRoleExclusionsApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        public async Task<Response> GetExclusionsAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // All missing required arguments are gathered before throwing, so the caller sees them
            // together; with id null the message reads "Missing required parameter(s): id". The
            // method is async, so the ApiException faults the returned task instead of throwing at
            // the call, and no request is sent.
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // With id 42 the path becomes "/finance/agreements/42/workroleexclusions". There is no
            // range check, so 0 or a negative id goes into the path as it is.
            var path = "/finance/agreements/{id}/workroleexclusions".Replace("{id}", id.ToString());
            var queryParams = new Dictionary<String, String>();
            // An option gets a key only when it is set, so omitted filters and paging send
            // nothing. Page 2 with pageSize 25 adds "page"="2" and "pageSize"="25".
            if (conditions != null) queryParams.Add("conditions", conditions);
            if (orderBy != null) queryParams.Add("orderBy", orderBy);
            if (childconditions != null) queryParams.Add("childconditions", childconditions);
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions);
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        public Response GetExclusions(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Blocks on the async call through Result, so the 400 ApiException from the argument
            // check reaches the caller wrapped in an AggregateException.
            return GetExclusionsAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        public async Task<Response> CreateExclusionAsync(int? id, AgreementWorkRoleExclusion workRoleExclusion)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            // If both arguments are null the message is "Missing required parameter(s):
            // id,workRoleExclusion", with the names in check order.
            if (workRoleExclusion == null) missingParams.Add("workRoleExclusion");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/finance/agreements/{id}/workroleexclusions".Replace("{id}", id.ToString());
            // The exclusion object is the POST body, and no query dictionary is passed.
            return await _apiClient.InvokeAPIAsync(path, "POST", null, workRoleExclusion);
        }

        public Response CreateExclusion(int? id, AgreementWorkRoleExclusion workRoleExclusion)
        {
            return CreateExclusionAsync(id, workRoleExclusion).Result;
        }

        public async Task<Response> GetExclusionsCountAsync(int? id, string conditions = null)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // Same template with "/count" appended. Only the conditions filter applies, so no
            // ordering or paging is sent.
            var path = "/finance/agreements/{id}/workroleexclusions/count".Replace("{id}", id.ToString());
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        public Response GetExclusionsCount(int? id, string conditions = null)
        {
            return GetExclusionsCountAsync(id, conditions).Result;
        }

        public async Task<Response> DeleteExclusionByIdAsync(int? id, int? workRoleExclusionId)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            // If only the exclusion id is null, the message names workRoleExclusionId alone.
            if (workRoleExclusionId == null) missingParams.Add("workRoleExclusionId");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // The agreement id is filled in first, then the exclusion id. With id 7 and
            // workRoleExclusionId 3 the path is "/finance/agreements/7/workroleexclusions/3".
            var path = "/finance/agreements/{id}/workroleexclusions/{workRoleExclusionId}".Replace("{id}", id.ToString()).Replace("{workRoleExclusionId}", workRoleExclusionId.ToString());
            return await _apiClient.InvokeAPIAsync(path, "DELETE", null, null);
        }

        public Response DeleteExclusionById(int? id, int? workRoleExclusionId)
        {
            return DeleteExclusionByIdAsync(id, workRoleExclusionId).Result;
        }
    }
}
