/*
 * Wraps the team endpoints nested under a service board, so every call needs the board id and
 * calls on one team also need a team id. Each async method gathers the names of null required
 * arguments and throws a 400 ApiException listing them before anything is sent. It then fills the
 * path template by string replacement, picks the verb and hands path, query and body to the
 * ApiClient kept in the one field. List and count calls build a query from the non-null filters;
 * create, replace and patch pass their argument as the body.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Service.Model;

namespace WelvoTo.VelriRen.Client.Service.Api
{
    /// <summary>
    /// Calls the board team endpoints under /service/boards/{id}/teams through the ApiClient given to
    /// the constructor; each blocking method waits on its async twin.
    /// </summary>
    public class BoardTeamsApi : IBoardTeamsApi
    {
        /// <summary>
        /// The client all requests go through, assigned only in the constructor.
        /// </summary>
        private ApiClient _apiClient;

        public BoardTeamsApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        public async Task<Response> GetTeamsAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            var missingFields = new List<string>();
            // Even the list call needs the board id, because the id is part of the path.
            if (id == null) missingFields.Add("id");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            // The check above throws on a null id, so id is set here; board id 5 gives
            // "/service/boards/5/teams".
            var path = "/service/boards/{id}/teams".Replace("{id}", id.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            queryParams = new Dictionary<string, string>();
            // ToString on a string returns the same string, so each filter goes through unchanged;
            // a null filter adds no key.
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            if (page != null) queryParams.Add("page", page.ToString());
            // page 3 and pageSize 10 add "page"="3" and "pageSize"="10"; with every optional
            // argument null the dictionary is sent empty.
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response GetTeams(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Result waits for the request; a missing id reaches this caller as an
            // AggregateException whose inner exception is the 400 ApiException.
            return GetTeamsAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        public async Task<Response> CreateTeamAsync(int? id, Team team)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            // Both checks run before the throw, so a call with id and team both null reports
            // "Missing required parameter(s): id,team".
            if (team == null) missingFields.Add("team");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/service/boards/{id}/teams".Replace("{id}", id.ToString());
            var method = "POST";
            Dictionary<string, string> queryParams = null;
            // The team is the POST body, and no query dictionary is made for a create.
            Object postBody = team;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response CreateTeam(int? id, Team team)
        {
            return CreateTeamAsync(id, team).Result;
        }

        public async Task<Response> GetTeamsCountAsync(int? id, string conditions = null)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/service/boards/{id}/teams/count".Replace("{id}", id.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            queryParams = new Dictionary<string, string>();
            // Only conditions applies to the count, on the same board path as the list with
            // "/count" appended.
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response GetTeamsCount(int? id, string conditions = null)
        {
            // A null board id surfaces here as an AggregateException around the 400 ApiException,
            // not as the ApiException itself.
            return GetTeamsCountAsync(id, conditions).Result;
        }

        public async Task<Response> GetTeamByIdAsync(int? id, int? teamId)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            if (teamId == null) missingFields.Add("teamId");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            // Replace is ordinal and case-sensitive, so "{id}" does not match inside "{teamId}";
            // board 5 and team 9 give "/service/boards/5/teams/9".
            var path = "/service/boards/{id}/teams/{teamId}".Replace("{id}", id.ToString()).Replace("{teamId}", teamId.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response GetTeamById(int? id, int? teamId)
        {
            return GetTeamByIdAsync(id, teamId).Result;
        }

        public async Task<Response> ReplaceTeamByIdAsync(int? id, int? teamId, Team team)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            if (teamId == null) missingFields.Add("teamId");
            // All three arguments are checked before one throw, so the message lists every null
            // one in the order id, teamId, team.
            if (team == null) missingFields.Add("team");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/service/boards/{id}/teams/{teamId}".Replace("{id}", id.ToString()).Replace("{teamId}", teamId.ToString());
            var method = "PUT";
            Dictionary<string, string> queryParams = null;
            // PUT sends the whole team as the body; partial changes go through UpdateTeamByIdAsync
            // with patch operations.
            Object postBody = team;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response ReplaceTeamById(int? id, int? teamId, Team team)
        {
            return ReplaceTeamByIdAsync(id, teamId, team).Result;
        }

        public async Task<Response> DeleteTeamByIdAsync(int? id, int? teamId)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            if (teamId == null) missingFields.Add("teamId");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/service/boards/{id}/teams/{teamId}".Replace("{id}", id.ToString()).Replace("{teamId}", teamId.ToString());
            var method = "DELETE";
            Dictionary<string, string> queryParams = null;
            // DELETE has no query and no body; the two ids in the path name the team.
            Object postBody = null;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response DeleteTeamById(int? id, int? teamId)
        {
            return DeleteTeamByIdAsync(id, teamId).Result;
        }

        public async Task<Response> UpdateTeamByIdAsync(int? id, int? teamId, IList<PatchOperation> operations)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            if (teamId == null) missingFields.Add("teamId");
            // Only null is rejected; an empty operations list passes and is still sent.
            if (operations == null) missingFields.Add("operations");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/service/boards/{id}/teams/{teamId}".Replace("{id}", id.ToString()).Replace("{teamId}", teamId.ToString());
            var method = "PATCH";
            Dictionary<string, string> queryParams = null;
            // The operations list becomes the PATCH body as the caller passed it.
            Object postBody = operations;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response UpdateTeamById(int? id, int? teamId, IList<PatchOperation> operations)
        {
            return UpdateTeamByIdAsync(id, teamId, operations).Result;
        }
    }
}
