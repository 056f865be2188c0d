/*
 * Handles the team associations nested under one opportunity; the routes follow the notes layout,
 * with {teamId} as the item key. Every async method requires the parent id, so even listing and
 * counting validate first. Each method gathers missing argument names into one ApiException with
 * code 400, fills the path template, adds non-null query values, and awaits the shared ApiClient's
 * InvokeAPIAsync for its Response. Blocking methods call their async twins and wait on Result.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Sales.Model;

namespace WelvoTo.VelriRen.Client.Sales.Api
{
    /// <summary>
    /// Team associations of one opportunity, at /sales/opportunities/{id}/team.
    /// </summary>
    public class OpportunityTeamsApi : IOpportunityTeamsApi
    {
        /// <summary>
        /// Only the constructor assigns this, and every request this instance makes shares it.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="OpportunityTeamsApi"/> class using an ApiClient.
        /// </summary>
        public OpportunityTeamsApi(ApiClient apiClient)
        {
            // No null check is made on the client passed in.
            _apiClient = apiClient;
        }

        /// <summary>
        /// Lists the opportunity team associations, a page at a time.
        /// </summary>
        public async Task<Response> GetTeamAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Unlike the top-level collections, the team list needs the opportunity id; a null id
            // gives "Missing required parameter(s): id".
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/{id}/team";
            // For id 42 the list path becomes "/sales/opportunities/42/team".
            path = path.Replace("{id}", id.ToString());
            // The map receives only non-null arguments, so a call with just id sends no query
            // values; the keys are fixed and distinct, so Add never meets a duplicate.
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            // No range check is made on page or pageSize, so 0 or -1 is forwarded as "0" or "-1".
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        /// <summary>
        /// Blocking wrapper over GetTeamAsync.
        /// </summary>
        public Response GetTeam(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Waits on Result and blocks the caller; the ApiException from the id check then
            // arrives inside an AggregateException.
            return GetTeamAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// Creates an opportunity team association.
        /// </summary>
        public async Task<Response> CreateTeamAsync(int? id, Team team)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            // Both the parent id and the team body must be present; if both are null the message
            // ends with "id,team".
            if (team == null) missingParams.Add("team");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/{id}/team";
            path = path.Replace("{id}", id.ToString());
            // The team object is the POST body, and no query map is sent.
            return await _apiClient.InvokeAPIAsync(path, "POST", null, team);
        }

        /// <summary>
        /// Blocking wrapper over CreateTeamAsync.
        /// </summary>
        public Response CreateTeam(int? id, Team team)
        {
            return CreateTeamAsync(id, team).Result;
        }

        /// <summary>
        /// Counts the opportunity team associations.
        /// </summary>
        public async Task<Response> GetTeamCountAsync(int? id, string conditions = null)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // Count uses the list path plus /count and forwards only conditions, so the ordering
            // and paging arguments have no counterpart here.
            var path = "/sales/opportunities/{id}/team/count";
            path = path.Replace("{id}", id.ToString());
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        /// <summary>
        /// Blocking wrapper over GetTeamCountAsync.
        /// </summary>
        public Response GetTeamCount(int? id, string conditions = null)
        {
            return GetTeamCountAsync(id, conditions).Result;
        }

        /// <summary>
        /// Reads one opportunity team association.
        /// </summary>
        public async Task<Response> GetTeamByIdAsync(int? id, int? teamId)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            // The parent id and teamId are checked together, so both names appear when both are
            // null: "id,teamId".
            if (teamId == null) missingParams.Add("teamId");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/{id}/team/{teamId}";
            path = path.Replace("{id}", id.ToString());
            // With id 42 and teamId 3 the path is "/sales/opportunities/42/team/3". Substituting
            // {id} first is harmless, because the text of a number holds no braces that could form
            // "{teamId}".
            path = path.Replace("{teamId}", teamId.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", null, null);
        }

        /// <summary>
        /// Blocking wrapper over GetTeamByIdAsync.
        /// </summary>
        public Response GetTeamById(int? id, int? teamId)
        {
            // Blocks; a missing id or teamId surfaces inside an AggregateException.
            return GetTeamByIdAsync(id, teamId).Result;
        }

        /// <summary>
        /// Replaces one opportunity team association.
        /// </summary>
        public async Task<Response> ReplaceTeamByIdAsync(int? id, int? teamId, Team team)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (teamId == null) missingParams.Add("teamId");
            // Replacement requires both ids and the team body, so up to three names can be listed,
            // for example "id,teamId,team".
            if (team == null) missingParams.Add("team");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/{id}/team/{teamId}";
            path = path.Replace("{id}", id.ToString());
            path = path.Replace("{teamId}", teamId.ToString());
            // PUT sends the full team object, unlike UpdateTeamByIdAsync, which sends only patch
            // operations with PATCH to the same path.
            return await _apiClient.InvokeAPIAsync(path, "PUT", null, team);
        }

        /// <summary>
        /// Blocking wrapper over ReplaceTeamByIdAsync.
        /// </summary>
        public Response ReplaceTeamById(int? id, int? teamId, Team team)
        {
            return ReplaceTeamByIdAsync(id, teamId, team).Result;
        }

        /// <summary>
        /// Deletes one opportunity team association.
        /// </summary>
        public async Task<Response> DeleteTeamByIdAsync(int? id, int? teamId)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (teamId == null) missingParams.Add("teamId");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/{id}/team/{teamId}";
            path = path.Replace("{id}", id.ToString());
            path = path.Replace("{teamId}", teamId.ToString());
            // The delete sends neither a query map nor a body; its result is the Response that
            // InvokeAPIAsync returns.
            return await _apiClient.InvokeAPIAsync(path, "DELETE", null, null);
        }

        /// <summary>
        /// Blocking wrapper over DeleteTeamByIdAsync.
        /// </summary>
        public Response DeleteTeamById(int? id, int? teamId)
        {
            // Blocks until the delete request finishes.
            return DeleteTeamByIdAsync(id, teamId).Result;
        }

        /// <summary>
        /// Applies the patch operations to one opportunity team association.
        /// </summary>
        public async Task<Response> UpdateTeamByIdAsync(int? id, int? teamId, IList<PatchOperation> operations)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (teamId == null) missingParams.Add("teamId");
            // A null operations list is rejected, but an empty list passes and is still handed on
            // as the body.
            if (operations == null) missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/{id}/team/{teamId}";
            path = path.Replace("{id}", id.ToString());
            path = path.Replace("{teamId}", teamId.ToString());
            // The operations list goes as the PATCH body to the item path.
            return await _apiClient.InvokeAPIAsync(path, "PATCH", null, operations);
        }

        /// <summary>
        /// Blocking wrapper over UpdateTeamByIdAsync.
        /// </summary>
        public Response UpdateTeamById(int? id, int? teamId, IList<PatchOperation> operations)
        {
            // Blocks on the patch; validation and request failures come out of Result inside an
            // AggregateException.
            return UpdateTeamByIdAsync(id, teamId, operations).Result;
        }
    }
}
