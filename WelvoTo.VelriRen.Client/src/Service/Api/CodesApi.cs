/*
 * Exposes create, read, count, replace, delete and patch calls on service codes, each as an async
 * method that validates, builds a path and hands verb, query dictionary and body to ApiClient,
 * plus a blocking wrapper that reads the task's Result. Unlike the board-scoped calls, the list
 * and count routes need no id, so they have no validation step and cannot throw before the
 * request. Every method on an instance uses the one _apiClient set by the constructor.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Service.Model;

namespace WelvoTo.VelriRen.Client.Service.Api
{
    /// <summary>
    /// Calls the service code endpoints under /service/codes through the ApiClient given to the
    /// constructor; each blocking method waits on its async twin.
    /// </summary>
    public class CodesApi : ICodesApi
    {
        /// <summary>
        /// Shared by every method; assigned only in the constructor.
        /// </summary>
        private ApiClient _apiClient;

        public CodesApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// With no required arguments there is nothing to check, so this method goes straight to
        /// building the request; each parameter narrows or pages the list only when non-null.
        /// </summary>
        public async Task<Response> GetCodesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            var path = "/service/codes";
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            // At least an empty dictionary, never null, for the list call; the by-id calls below
            // pass null instead.
            queryParams = new Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            // page and pageSize are converted with ToString, so page 2 and pageSize 100 are sent
            // as "2" and "100"; no range check is made here, so zero or negative values go through
            // as given.
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response GetCodes(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Result blocks the calling thread until the request finishes and rethrows failures
            // wrapped in an AggregateException.
            return GetCodesAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// A null code faults the returned task with ApiException 400 "Missing required
        /// parameter(s): code"; otherwise the object goes to ApiClient as the POST body with no
        /// query entries.
        /// </summary>
        public async Task<Response> CreateCodeAsync(Code code)
        {
            var missingFields = new List<string>();
            if (code == null) missingFields.Add("code");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/service/codes";
            var method = "POST";
            Dictionary<string, string> queryParams = null;
            Object postBody = code;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response CreateCode(Code code)
        {
            return CreateCodeAsync(code).Result;
        }

        public async Task<Response> GetCodesCountAsync(string conditions = null)
        {
            // The count route takes only conditions; unlike the count in KnowledgeBaseArticlesApi,
            // there is no custom field filter here.
            var path = "/service/codes/count";
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            queryParams = new Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response GetCodesCount(string conditions = null)
        {
            return GetCodesCountAsync(conditions).Result;
        }

        public async Task<Response> GetCodeByIdAsync(int? id)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            // id is known to have a value here, so id 42 yields /service/codes/42; the same path
            // is reused for PUT, DELETE and PATCH.
            var path = "/service/codes/{id}".Replace("{id}", id.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response GetCodeById(int? id)
        {
            return GetCodeByIdAsync(id).Result;
        }

        /// <summary>
        /// Both arguments are checked before throwing; with id and code both null the message is
        /// "Missing required parameter(s): id,code".
        /// </summary>
        public async Task<Response> ReplaceCodeByIdAsync(int? id, Code code)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            if (code == null) missingFields.Add("code");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/service/codes/{id}".Replace("{id}", id.ToString());
            var method = "PUT";
            Dictionary<string, string> queryParams = null;
            Object postBody = code;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response ReplaceCodeById(int? id, Code code)
        {
            return ReplaceCodeByIdAsync(id, code).Result;
        }

        public async Task<Response> DeleteCodeByIdAsync(int? id)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/service/codes/{id}".Replace("{id}", id.ToString());
            var method = "DELETE";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response DeleteCodeById(int? id)
        {
            return DeleteCodeByIdAsync(id).Result;
        }

        /// <summary>
        /// The PATCH body is the operations list itself; an empty list is not null and passes the
        /// check.
        /// </summary>
        public async Task<Response> UpdateCodeByIdAsync(int? id, IList<PatchOperation> operations)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            if (operations == null) missingFields.Add("operations");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/service/codes/{id}".Replace("{id}", id.ToString());
            var method = "PATCH";
            Dictionary<string, string> queryParams = null;
            Object postBody = operations;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response UpdateCodeById(int? id, IList<PatchOperation> operations)
        {
            return UpdateCodeByIdAsync(id, operations).Result;
        }
    }
}
