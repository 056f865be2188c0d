/*
 * Sends an audit trail entry to the server as a POST whose body is the entry itself. Each call
 * checks the request object first and then its Text. If either is missing, it throws a 400
 * ApiException before any network call. The blocking variant simply waits on the async one.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Internal.Model;
using WelvoTo.VelriRen.Client.Common;

namespace WelvoTo.VelriRen.Client.Internal.Api {
    public class AuditTrailApi : IAuditTrailApi {
        /// <summary>
        /// Shared client that performs the HTTP call. The constructor sets it once and nothing
        /// replaces it afterwards.
        /// </summary>
        private ApiClient _apiClient;

        public AuditTrailApi(ApiClient apiClient) {
            _apiClient = apiClient;
        }

        /// <summary>
        /// <p>Create an Audit Trail Entry record.</p>
        /// </summary>
        public async Task<Response> CreateAudittrailAsync(AuditTrailEntryInsertRequest insertRequest) {
            // verify the required parameter 'insertRequest' is set
            List<String> missingFields = new List<String>();
            if (insertRequest == null) {
                missingFields.Add("insertRequest");
            }
            if (missingFields.Count > 0) {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            // verify required model propreties
            missingFields = new List<String>();
            // Runs only after the null check above has already thrown for a null request, so
            // reading Text here cannot hit a null reference.
            if (insertRequest.Text == null) {
                missingFields.Add("Text");
            }
            if (missingFields.Count > 0) {
                throw new ApiException(400, "Missing required field(s) for insertRequest: " + string.Join(",", missingFields));
            }

            // create path and map variables
            String path = "/system/audittrail".Replace("{format}", "json");


            var response = await _apiClient.InvokeAPIAsync(path, "POST", null, insertRequest);

            return response;
        }

        public Response CreateAudittrail(AuditTrailEntryInsertRequest insertRequest) {
            var task = CreateAudittrailAsync(insertRequest);
            return task.Result;
        }
    }
}
