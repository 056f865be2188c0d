/*
 * Reads and expires sessions through the shared ApiClient. The list call forwards optional
 * filters, ordering and paging as query values, and the count call forwards only conditions. The
 * by-id calls reject a null id with a 400 ApiException and otherwise insert the id into the
 * sessions id route. Each async method returns the client's Response untouched and has a blocking
 * wrapper over its Result.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Internal.Model;
using WelvoTo.VelriRen.Client.Common;

namespace WelvoTo.VelriRen.Client.Internal.Api {
    public class SessionsApi : ISessionsApi {
        /// <summary>
        /// Stored once by the constructor; every call goes through it.
        /// </summary>
        private ApiClient _apiClient;

        public SessionsApi(ApiClient apiClient) {
            _apiClient = apiClient;
        }

        /// <summary>
        /// <p>Query sessions based on passed conditions. Condition fields are listed in the body parameters below. Multiple conditions can be joined with AND clauses.</p>
        /// </summary>
        public async Task<Response> GetSessionsAsync(String conditions = null, string orderBy = null, string childconditions = null, String customfieldconditions = null, Int32? page = null, Int32? pageSize = null) {
            // create path and map variables
            String path = "/screenconnect/sessions".Replace("{format}", "json");


            // Only supplied values are added. For example, orderBy set and all others null yields
            // a single orderBy entry, and pageSize 50 becomes the string 50.
            Dictionary<String, String> queryParams = new Dictionary<String, String>();
            if (conditions != null) {
                queryParams.Add("conditions", conditions.ToString());
            }
            if (orderBy != null) {
                queryParams.Add("orderBy", orderBy.ToString());
            }
            if (childconditions != null) {
                queryParams.Add("childconditions", childconditions.ToString());
            }
            if (customfieldconditions != null) {
                queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            }
            if (page != null) {
                queryParams.Add("page", page.ToString());
            }
            if (pageSize != null) {
                queryParams.Add("pageSize", pageSize.ToString());
            }

            // GET with no body; results come back in the Response without parsing.
            var response = await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);

            return response;
        }

        public Response GetSessions(String conditions = null, string orderBy = null, string childconditions = null, String customfieldconditions = null, Int32? page = null, Int32? pageSize = null) {
            var task = GetSessionsAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize);
            // Blocks until the GET finishes; failures arrive wrapped in an AggregateException.
            return task.Result;
        }

        /// <summary>
        /// <p>Returns the total count of Sessions.</p>
        /// </summary>
        public async Task<Response> GetSessionsCountAsync(String conditions = null) {
            // create path and map variables
            String path = "/screenconnect/sessions/count".Replace("{format}", "json");


            // Only conditions apply to the count, under the same name the list call uses for its
            // filter.
            Dictionary<String, String> queryParams = new Dictionary<String, String>();
            if (conditions != null) {
                queryParams.Add("conditions", conditions.ToString());
            }

            var response = await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);

            return response;
        }

        /// <summary>
        /// Blocking count; waits on the task's Result.
        /// </summary>
        public Response GetSessionsCount(String conditions = null) {
            var task = GetSessionsCountAsync(conditions);
            return task.Result;
        }

        /// <summary>
        /// <p>Returns a specific Session.</p>
        /// </summary>
        public async Task<Response> GetSessionByIdAsync(Int32? id) {
            // verify the required parameter 'id' is set
            List<String> missingFields = new List<String>();
            // A null id would turn into an empty route segment through ToString, so it is refused
            // before any request.
            if (id == null) {
                missingFields.Add("id");
            }
            if (missingFields.Count > 0) {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            // create path and map variables
            String path = "/screenconnect/sessions/{id}".Replace("{format}", "json").Replace("{" + "id" + "}", id.ToString());


            // GET on the id route, e.g. id 7 requests the session path ending in /7.
            var response = await _apiClient.InvokeAPIAsync(path, "GET", null, null);

            return response;
        }

        public Response GetSessionById(Int32? id) {
            var task = GetSessionByIdAsync(id);
            return task.Result;
        }

        /// <summary>
        /// <p>Expires session for given session id.</p>
        /// </summary>
        public async Task<Response> DeleteSessionByIdAsync(Int32? id) {
            // verify the required parameter 'id' is set
            List<String> missingFields = new List<String>();
            // Same guard as the fetch; deleting without an id is refused locally.
            if (id == null) {
                missingFields.Add("id");
            }
            if (missingFields.Count > 0) {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            // create path and map variables
            String path = "/screenconnect/sessions/{id}".Replace("{format}", "json").Replace("{" + "id" + "}", id.ToString());


            // DELETE on the same id route as the fetch; the only difference is the verb.
            var response = await _apiClient.InvokeAPIAsync(path, "DELETE", null, null);

            return response;
        }

        public Response DeleteSessionById(Int32? id) {
            var task = DeleteSessionByIdAsync(id);
            // Blocking expire. A null id surfaces as an AggregateException wrapping the 400
            // ApiException.
            return task.Result;
        }
    }
}
