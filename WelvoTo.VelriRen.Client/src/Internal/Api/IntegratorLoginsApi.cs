/*
 * Wraps the integrator login endpoints: list with filters and paging, count, create, fetch,
 * replace, delete and patch by numeric id. Each method validates its arguments, fills the {id}
 * route placeholder and an optional query dictionary, then hands path, HTTP verb, query and body
 * to the shared ApiClient and returns its Response unchanged. Create and replace both demand
 * Username and Password on the body, while patch sends a list of operations without checking their
 * contents. Every async method has a blocking twin that waits on its Result.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Internal.Model;
using WelvoTo.VelriRen.Client.Common;

namespace WelvoTo.VelriRen.Client.Internal.Api {
    public class IntegratorLoginsApi : IIntegratorLoginsApi {
        /// <summary>
        /// Client through which all seven endpoints are called. The constructor stores it without a
        /// null check, so a null client only fails once a method reaches InvokeAPIAsync.
        /// </summary>
        private ApiClient _apiClient;

        public IntegratorLoginsApi(ApiClient apiClient) {
            _apiClient = apiClient;
        }

        /// <summary>
        /// <p>Get /system/integratorlogins.  Returns information about the currently logged in IntegratorLogin.</p>
        /// </summary>
        public async Task<Response> GetIntegratorloginsAsync(String conditions = null, string orderBy = null, string childconditions = null, String customfieldconditions = null, Int32? page = null, Int32? pageSize = null) {
            // create path and map variables
            String path = "/system/integratorlogins".Replace("{format}", "json");


            // Each filter or paging value is added only when supplied. For example, page 2 with
            // pageSize 25 adds page=2 and pageSize=25 via ToString, and an all-null call sends an
            // empty dictionary.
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

            // GET with no body. The Response is returned without inspecting its status, so
            // handling server errors is left to the caller.
            var response = await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);

            return response;
        }

        public Response GetIntegratorlogins(String conditions = null, string orderBy = null, string childconditions = null, String customfieldconditions = null, Int32? page = null, Int32? pageSize = null) {
            var task = GetIntegratorloginsAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize);
            // Blocks on the async call; exceptions reach the caller wrapped in an
            // AggregateException.
            return task.Result;
        }

        /// <summary>
        /// <p>Create an IntegratorLogin with the Username attribute.</p>
        /// </summary>
        public async Task<Response> CreateIntegratorloginAsync(IntegratorLogin integratorLogin) {
            // verify the required parameter 'integratorLogin' is set
            List<String> missingFields = new List<String>();
            // The whole object is checked first because the field checks below dereference it.
            if (integratorLogin == null) {
                missingFields.Add("integratorLogin");
            }
            if (missingFields.Count > 0) {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            // verify required model propreties
            missingFields = new List<String>();
            // Both fields are tested before throwing so that one exception lists every gap, e.g.
            // both null gives Missing required field(s) for integratorLogin: Username,Password.
            if (integratorLogin.Username == null) {
                missingFields.Add("Username");
            }
            if (integratorLogin.Password == null) {
                missingFields.Add("Password");
            }
            if (missingFields.Count > 0) {
                throw new ApiException(400, "Missing required field(s) for integratorLogin: " + string.Join(",", missingFields));
            }

            // create path and map variables
            String path = "/system/integratorlogins".Replace("{format}", "json");


            // The query argument is null because creation carries everything in the body.
            var response = await _apiClient.InvokeAPIAsync(path, "POST", null, integratorLogin);

            return response;
        }

        public Response CreateIntegratorlogin(IntegratorLogin integratorLogin) {
            var task = CreateIntegratorloginAsync(integratorLogin);
            return task.Result;
        }

        /// <summary>
        /// <p>Returns total count.</p>
        /// </summary>
        public async Task<Response> GetIntegratorloginsCountAsync(String conditions = null) {
            // create path and map variables
            String path = "/system/integratorlogins/count".Replace("{format}", "json");


            // Count accepts only conditions; with none, the dictionary stays empty and no filter
            // is sent.
            Dictionary<String, String> queryParams = new Dictionary<String, String>();
            if (conditions != null) {
                queryParams.Add("conditions", conditions.ToString());
            }

            // GET with the conditions only. The count comes back inside the Response and is not
            // parsed here.
            var response = await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);

            return response;
        }

        public Response GetIntegratorloginsCount(String conditions = null) {
            var task = GetIntegratorloginsCountAsync(conditions);
            return task.Result;
        }

        /// <summary>
        /// <p>Retrieve an IntegratorLogin.</p>
        /// </summary>
        public async Task<Response> GetIntegratorloginByIdAsync(Int32? id) {
            // verify the required parameter 'id' is set
            List<String> missingFields = new List<String>();
            // A null id cannot build a route, so it is rejected here with a 400 before any
            // request.
            if (id == null) {
                missingFields.Add("id");
            }
            if (missingFields.Count > 0) {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            // create path and map variables
            String path = "/system/integratorlogins/{id}".Replace("{format}", "json").Replace("{" + "id" + "}", id.ToString());


            var response = await _apiClient.InvokeAPIAsync(path, "GET", null, null);

            return response;
        }

        /// <summary>
        /// Blocking fetch by id. A null id surfaces as an AggregateException wrapping the 400
        /// ApiException.
        /// </summary>
        public Response GetIntegratorloginById(Int32? id) {
            var task = GetIntegratorloginByIdAsync(id);
            return task.Result;
        }

        /// <summary>
        /// <p>Replaces an IntegratorLogin with the Username attribute.</p>
        /// </summary>
        public async Task<Response> ReplaceIntegratorloginByIdAsync(Int32? id, IntegratorLogin integratorLogin) {
            // verify the required parameter 'id' is set
            List<String> missingFields = new List<String>();
            // Both argument problems are gathered first, so a null id and a null body yield
            // Missing required parameter(s): id,integratorLogin.
            if (id == null) {
                missingFields.Add("id");
            }
            // verify the required parameter 'integratorLogin' is set
            if (integratorLogin == null) {
                missingFields.Add("integratorLogin");
            }
            if (missingFields.Count > 0) {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            // verify required model propreties
            missingFields = new List<String>();
            // Reached only with a non-null body. The same Username and Password rule as create
            // applies, so a replace must send a body as complete as a create.
            if (integratorLogin.Username == null) {
                missingFields.Add("Username");
            }
            if (integratorLogin.Password == null) {
                missingFields.Add("Password");
            }
            if (missingFields.Count > 0) {
                throw new ApiException(400, "Missing required field(s) for integratorLogin: " + string.Join(",", missingFields));
            }

            // create path and map variables
            String path = "/system/integratorlogins/{id}".Replace("{format}", "json").Replace("{" + "id" + "}", id.ToString());


            // Same route as GET and DELETE by id; the verb alone picks the action.
            var response = await _apiClient.InvokeAPIAsync(path, "PUT", null, integratorLogin);

            return response;
        }

        public Response ReplaceIntegratorloginById(Int32? id, IntegratorLogin integratorLogin) {
            var task = ReplaceIntegratorloginByIdAsync(id, integratorLogin);
            return task.Result;
        }

        /// <summary>
        /// <p>Deletes an IntegratorLogin.</p>
        /// </summary>
        public async Task<Response> DeleteIntegratorloginByIdAsync(Int32? id) {
            // verify the required parameter 'id' is set
            List<String> missingFields = new List<String>();
            if (id == null) {
                missingFields.Add("id");
            }
            if (missingFields.Count > 0) {
                // Throws before building the path, so no DELETE is attempted without an id.
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            // create path and map variables
            String path = "/system/integratorlogins/{id}".Replace("{format}", "json").Replace("{" + "id" + "}", id.ToString());


            // DELETE sends neither query nor body; only the id in the path identifies the target.
            var response = await _apiClient.InvokeAPIAsync(path, "DELETE", null, null);

            return response;
        }

        public Response DeleteIntegratorloginById(Int32? id) {
            var task = DeleteIntegratorloginByIdAsync(id);
            return task.Result;
        }

        /// <summary>
        /// <p>Updates an IntegratorLogin using Patch.</p><p>A body is required for this call. Passing in fields that aren&#39;t part of the schema will cause the request to fail.</p>
        /// </summary>
        public async Task<Response> UpdateIntegratorloginByIdAsync(Int32? id, IList<PatchOperation> operations) {
            // verify the required parameter 'id' is set
            List<String> missingFields = new List<String>();
            // Patch needs only a non-null id and list. An empty list passes this check and is sent
            // as is.
            if (id == null) {
                missingFields.Add("id");
            }
            // verify the required parameter 'operations' is set
            if (operations == null) {
                missingFields.Add("operations");
            }
            if (missingFields.Count > 0) {
                // Lists every missing argument at once, e.g. both null gives id,operations.
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            // create path and map variables
            String path = "/system/integratorlogins/{id}".Replace("{format}", "json").Replace("{" + "id" + "}", id.ToString());


            // The operations list itself is the body, unlike replace, which sends the full
            // IntegratorLogin.
            var response = await _apiClient.InvokeAPIAsync(path, "PATCH", null, operations);

            return response;
        }

        public Response UpdateIntegratorloginById(Int32? id, IList<PatchOperation> operations) {
            var task = UpdateIntegratorloginByIdAsync(id, operations);
            // Blocking twin of the patch call; it waits on Result like the other wrappers.
            return task.Result;
        }
    }
}
