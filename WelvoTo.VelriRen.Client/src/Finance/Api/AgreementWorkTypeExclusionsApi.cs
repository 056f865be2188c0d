/*
 * Builds one HTTP request per call for an agreement's work type exclusions and returns the
 * ApiClient's Response as it is. Each async method refuses null required arguments with a 400
 * ApiException before any request is made. It then fills the agreement id, and for a delete the
 * exclusion id, into a fixed path and sends any set query options in a dictionary. The synchronous
 * methods block on their async twins, and the only shared state is the client passed to the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Finance.Model;

namespace WelvoTo.VelriRen.Client.Finance.Api
{
    /// <summary>
    /// Wraps the work type exclusions of one agreement, under
    /// "/finance/agreements/{id}/worktypeexclusions"; they can be listed, counted, created and
    /// deleted.
    /// </summary>
    public class AgreementWorkTypeExclusionsApi : IAgreementWorkTypeExclusionsApi
    {
        /// <summary>
        /// Held for the object's lifetime and shared by all calls; no method of this class
        /// reassigns it.
        /// </summary>
        private ApiClient _apiClient;

        public AgreementWorkTypeExclusionsApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        public async Task<Response> GetExclusionsAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // A null id faults the returned task with "Missing required parameter(s): id" rather
            // than throwing synchronously.
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // With id 9 this gives "/finance/agreements/9/worktypeexclusions".
            var path = "/finance/agreements/{id}/worktypeexclusions".Replace("{id}", id.ToString());
            var queryParams = new Dictionary<String, String>();
            // Unset options are left out of the query entirely. Setting only pageSize 50 sends
            // just "pageSize"="50".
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
            // Through Result, any exception from the async call, including the 400 from the
            // argument check, arrives wrapped in an AggregateException.
            return GetExclusionsAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        public async Task<Response> CreateExclusionAsync(int? id, AgreementWorkTypeExclusion workTypeExclusion)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            // If id is set but the exclusion is null, the message names only workTypeExclusion.
            if (workTypeExclusion == null) missingParams.Add("workTypeExclusion");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/finance/agreements/{id}/worktypeexclusions".Replace("{id}", id.ToString());
            // The exclusion is the POST body, and no query options are sent.
            return await _apiClient.InvokeAPIAsync(path, "POST", null, workTypeExclusion);
        }

        public Response CreateExclusion(int? id, AgreementWorkTypeExclusion workTypeExclusion)
        {
            return CreateExclusionAsync(id, workTypeExclusion).Result;
        }

        public async Task<Response> GetExclusionsCountAsync(int? id, string conditions = null)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // The count endpoint accepts only the conditions filter, which is passed the same way
            // as for the list.
            var path = "/finance/agreements/{id}/worktypeexclusions/count".Replace("{id}", id.ToString());
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        public Response GetExclusionsCount(int? id, string conditions = null)
        {
            return GetExclusionsCountAsync(id, conditions).Result;
        }

        public async Task<Response> DeleteExclusionByIdAsync(int? id, int? workTypeExclusionId)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (workTypeExclusionId == null) missingParams.Add("workTypeExclusionId");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // With id 9 and workTypeExclusionId 4 the path is
            // "/finance/agreements/9/worktypeexclusions/4". The DELETE sends no query and no body.
            var path = "/finance/agreements/{id}/worktypeexclusions/{workTypeExclusionId}".Replace("{id}", id.ToString()).Replace("{workTypeExclusionId}", workTypeExclusionId.ToString());
            return await _apiClient.InvokeAPIAsync(path, "DELETE", null, null);
        }

        public Response DeleteExclusionById(int? id, int? workTypeExclusionId)
        {
            return DeleteExclusionByIdAsync(id, workTypeExclusionId).Result;
        }
    }
}
