/*
 * Starts an integrator on the server by POSTing an IntegrationRequest to a path that embeds the
 * integrator name, with an optional type query value. Validation runs in two passes: first both
 * arguments, then the request's Url and ActionName. Each pass collects every missing name into one
 * 400 ApiException, raised before any request. The blocking wrapper waits on the async method.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Internal.Model;
using WelvoTo.VelriRen.Client.Common;

namespace WelvoTo.VelriRen.Client.Internal.Api {
    public class IntegrationsApi : IIntegrationsApi {
        private ApiClient _apiClient;

        public IntegrationsApi(ApiClient apiClient) {
            _apiClient = apiClient;
        }

        /// <summary>
        /// <p>Create/start an integrator in VelriRen.</p>
        /// </summary>
        public async Task<Response> CreateIntegratorAsync(String integrator, IntegrationRequest request, String type = null) {
            // verify the required parameter 'integrator' is set
            List<String> missingFields = new List<String>();
            if (integrator == null) {
                missingFields.Add("integrator");
            }
            // verify the required parameter 'request' is set
            if (request == null) {
                missingFields.Add("request");
            }
            if (missingFields.Count > 0) {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            // verify required model propreties
            missingFields = new List<String>();
            if (request.Url == null) {
                missingFields.Add("Url");
            }
            if (request.ActionName == null) {
                missingFields.Add("ActionName");
            }
            if (missingFields.Count > 0) {
                throw new ApiException(400, "Missing required field(s) for request: " + string.Join(",", missingFields));
            }

            // create path and map variables
            String path = "/system/integrations/{integrator}".Replace("{format}", "json").Replace("{" + "integrator" + "}", integrator.ToString());


            // A query entry is made only for a non-null type, so omitting it sends no type key at
            // all rather than an empty one.
            Dictionary<String, String> queryParams = new Dictionary<String, String>();
            if (type != null) {
                queryParams.Add("type", type.ToString());
            }

            var response = await _apiClient.InvokeAPIAsync(path, "POST", queryParams, request);

            return response;
        }

        public Response CreateIntegrator(String integrator, IntegrationRequest request, String type = null) {
            var task = CreateIntegratorAsync(integrator, request, type);
            // Result blocks until the task ends. A validation failure then arrives wrapped in an
            // AggregateException rather than as a bare ApiException.
            return task.Result;
        }
    }
}
