/*
 * Wraps the source endpoints of the service API as pairs of async and blocking methods. Each async
 * method checks its required arguments and throws one ApiException that names every null one. It
 * then builds a path under /service/sources, with the id placed into it where needed, along with
 * an HTTP verb, any query parameters and any body. These go to the ApiClient given to the
 * constructor, whose Response is returned as it is. The blocking methods wait on their async twins
 * through Result.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Service.Model;

namespace WelvoTo.VelriRen.Client.Service.Api
{
    /// <summary>
    /// Calls the service source endpoints under /service/sources through the ApiClient given to the
    /// constructor; each blocking method waits on its async twin.
    /// </summary>
    public class SourcesApi : ISourcesApi
    {
        /// <summary>
        /// The single client behind every request; only the constructor assigns it.
        /// </summary>
        private ApiClient _apiClient;

        public SourcesApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Six optional arguments each map to one query key when they are non-null. Example:
        /// conditions "id&gt;10" and pageSize 50 send exactly those two keys, while the dictionary
        /// itself is always created, even when empty.
        /// </summary>
        public async Task<Response> GetSourcesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            var path = "/service/sources";
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            queryParams = new Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response GetSources(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Waits for the request to finish; exceptions come out wrapped in an
            // AggregateException, as with any Task.Result.
            return GetSourcesAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        public async Task<Response> CreateSourceAsync(Source source)
        {
            var missingFields = new List<string>();
            // Only null is checked here; the source's contents go to the server unvalidated.
            if (source == null) missingFields.Add("source");
            if (missingFields.Count > 0)
            {
                // No request is made once this is thrown, and the 400 status comes from the
                // client, not from the server.
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/service/sources";
            var method = "POST";
            Dictionary<string, string> queryParams = null;
            // The source object itself is the body; the client decides how it is written out.
            Object postBody = source;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response CreateSource(Source source)
        {
            return CreateSourceAsync(source).Result;
        }

        public async Task<Response> GetSourcesCountAsync(string conditions = null)
        {
            var path = "/service/sources/count";
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            queryParams = new Dictionary<string, string>();
            // Counting honours only the conditions filter; ordering and paging have no meaning for
            // a count and are not sent.
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response GetSourcesCount(string conditions = null)
        {
            return GetSourcesCountAsync(conditions).Result;
        }

        public async Task<Response> GetSourceByIdAsync(int? id)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            // The id was checked above, so with id 12 the path is /service/sources/12.
            var path = "/service/sources/{id}".Replace("{id}", id.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response GetSourceById(int? id)
        {
            return GetSourceByIdAsync(id).Result;
        }

        public async Task<Response> ReplaceSourceByIdAsync(int? id, Source source)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            // Both names are gathered before throwing, giving "id,source" in the message when both
            // are null.
            if (source == null) missingFields.Add("source");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/service/sources/{id}".Replace("{id}", id.ToString());
            var method = "PUT";
            Dictionary<string, string> queryParams = null;
            // Replace sends the whole object with PUT; for a partial change, UpdateSourceByIdAsync
            // sends patch operations instead.
            Object postBody = source;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response ReplaceSourceById(int? id, Source source)
        {
            return ReplaceSourceByIdAsync(id, source).Result;
        }

        public async Task<Response> DeleteSourceByIdAsync(int? id)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            // DELETE carries neither query nor body; the record is chosen by the id in the path
            // alone.
            var path = "/service/sources/{id}".Replace("{id}", id.ToString());
            var method = "DELETE";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response DeleteSourceById(int? id)
        {
            return DeleteSourceByIdAsync(id).Result;
        }

        public async Task<Response> UpdateSourceByIdAsync(int? id, IList<PatchOperation> operations)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            // An empty list is accepted, since the check rejects only null.
            if (operations == null) missingFields.Add("operations");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/service/sources/{id}".Replace("{id}", id.ToString());
            var method = "PATCH";
            Dictionary<string, string> queryParams = null;
            // The operations list itself is the PATCH body.
            Object postBody = operations;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response UpdateSourceById(int? id, IList<PatchOperation> operations)
        {
            return UpdateSourceByIdAsync(id, operations).Result;
        }
    }
}
