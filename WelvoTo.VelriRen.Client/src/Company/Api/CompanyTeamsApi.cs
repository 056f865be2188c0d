/*
 * Turns calls about one company's teams into HTTP requests. Each async method first rejects null
 * required arguments with an ApiException carrying status 400. It then fills the placeholders of a
 * path template, collects any optional query values and hands the path, verb, query map and body
 * to the shared ApiClient. Each synchronous method only calls its async twin and blocks on Result,
 * so both forms run the same checks and send the same request. No state is kept between calls
 * apart from the client given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Company.Model;

namespace WelvoTo.VelriRen.Client.Company.Api
{
    /// <summary>
    /// Wraps the team endpoints of one company, under "/company/companies/{id}/teams"; id is the
    /// company and teamId the team.
    /// </summary>
    public class CompanyTeamsApi : ICompanyTeamsApi
    {
        /// <summary>
        /// Set once by the constructor and used by every request. Nothing here checks it for null,
        /// so a null client shows up only as a NullReferenceException when a method first calls
        /// InvokeAPIAsync.
        /// </summary>
        private ApiClient _apiClient;

        public CompanyTeamsApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        public async Task<Response> GetTeamsAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Missing names are collected before throwing, so one exception can list them all,
            // joined by commas. Because the method is async, the throw is stored in the returned
            // task and raised when the task is awaited, not at the call itself.
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // A nullable int prints as its plain number, so id 12 yields
            // "/company/companies/12/teams".
            var path = "/company/companies/{id}/teams".Replace("{id}", id.ToString());
            // Only arguments that are not null become query entries, so a page or pageSize of 0 is
            // still sent. Each key is added at most once, so Dictionary.Add cannot meet a
            // duplicate.
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            if (orderBy != null) queryParams.Add("orderBy", orderBy);
            if (childconditions != null) queryParams.Add("childconditions", childconditions);
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions);
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        public Response GetTeams(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Blocking on Result means every error reaches the caller wrapped in an
            // AggregateException rather than thrown directly, including the 400 ApiException from
            // the checks.
            return GetTeamsAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        public async Task<Response> CreateTeamAsync(int? id, CompanyTeam companyTeam)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            // The team body is required as well. When id and body are both null, the message reads
            // "id,companyTeam".
            if (companyTeam == null) missingParams.Add("companyTeam");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/company/companies/{id}/teams".Replace("{id}", id.ToString());
            // A create passes no query map, and the team object is the request body.
            return await _apiClient.InvokeAPIAsync(path, "POST", null, companyTeam);
        }

        public Response CreateTeam(int? id, CompanyTeam companyTeam)
        {
            return CreateTeamAsync(id, companyTeam).Result;
        }

        public async Task<Response> GetTeamsCountAsync(int? id, string conditions = null)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // The count path is the list path plus "/count". It accepts only the conditions
            // filter, with no paging or ordering.
            var path = "/company/companies/{id}/teams/count".Replace("{id}", id.ToString());
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        public Response GetTeamsCount(int? id, string conditions = null)
        {
            return GetTeamsCountAsync(id, conditions).Result;
        }

        public async Task<Response> GetTeamByIdAsync(int? id, int? teamId)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (teamId == null) missingParams.Add("teamId");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // The replacements run in order, first {id} then {teamId}. For example, id 5 and
            // teamId 9 give "/company/companies/5/teams/9".
            var path = "/company/companies/{id}/teams/{teamId}".Replace("{id}", id.ToString()).Replace("{teamId}", teamId.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", null, null);
        }

        public Response GetTeamById(int? id, int? teamId)
        {
            return GetTeamByIdAsync(id, teamId).Result;
        }

        public async Task<Response> ReplaceTeamByIdAsync(int? id, int? teamId, CompanyTeam companyTeam)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (teamId == null) missingParams.Add("teamId");
            if (companyTeam == null) missingParams.Add("companyTeam");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/company/companies/{id}/teams/{teamId}".Replace("{id}", id.ToString()).Replace("{teamId}", teamId.ToString());
            // PUT sends the whole team object as the body, while PATCH below sends only a list of
            // operations.
            return await _apiClient.InvokeAPIAsync(path, "PUT", null, companyTeam);
        }

        public Response ReplaceTeamById(int? id, int? teamId, CompanyTeam companyTeam)
        {
            return ReplaceTeamByIdAsync(id, teamId, companyTeam).Result;
        }

        public async Task<Response> DeleteTeamByIdAsync(int? id, int? teamId)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (teamId == null) missingParams.Add("teamId");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/company/companies/{id}/teams/{teamId}".Replace("{id}", id.ToString()).Replace("{teamId}", teamId.ToString());
            // DELETE sends neither a query nor a body, so the path alone selects the team.
            return await _apiClient.InvokeAPIAsync(path, "DELETE", null, null);
        }

        public Response DeleteTeamById(int? id, int? teamId)
        {
            return DeleteTeamByIdAsync(id, teamId).Result;
        }

        public async Task<Response> UpdateTeamByIdAsync(int? id, int? teamId, IList<PatchOperation> operations)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (teamId == null) missingParams.Add("teamId");
            // Only null is rejected, so an empty operations list passes the check and is sent
            // unchanged.
            if (operations == null) missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/company/companies/{id}/teams/{teamId}".Replace("{id}", id.ToString()).Replace("{teamId}", teamId.ToString());
            // For PATCH, the operation list itself is the request body.
            return await _apiClient.InvokeAPIAsync(path, "PATCH", null, operations);
        }

        public Response UpdateTeamById(int? id, int? teamId, IList<PatchOperation> operations)
        {
            return UpdateTeamByIdAsync(id, teamId, operations).Result;
        }
    }
}
