/*
 * Wraps the priority endpoints of the service API as pairs of methods that share one pattern. Each
 * async method puts the names of null required arguments into a list and throws a single
 * ApiException naming all of them. It then fills the id into a path under /service/priorities
 * where one is needed, picks the HTTP verb, adds any non-null query values, sets the body, and
 * passes everything to the injected ApiClient's InvokeAPIAsync. The blocking methods read Result
 * from their async twins. The image read is the only call here that sends both a path id and query
 * parameters.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Service.Model;

namespace WelvoTo.VelriRen.Client.Service.Api
{
    /// <summary>
    /// Calls the priority endpoints under /service/priorities through the ApiClient given to the
    /// constructor; each blocking method waits on its async twin.
    /// </summary>
    public class PrioritiesApi : IPrioritiesApi
    {
        /// <summary>
        /// The client that carries out every request; it is set once in the constructor and used by
        /// every request method below.
        /// </summary>
        private ApiClient _apiClient;

        public PrioritiesApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Each non-null filter or paging argument becomes one query key, added at most once.
        /// Example: orderBy "name" and page 3 send orderBy=name and page=3, and every other key
        /// stays out of the request.
        /// </summary>
        public async Task<Response> GetPrioritiesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            var path = "/service/priorities";
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            // Created even when every argument is null, so the client then gets an empty
            // dictionary; the by-id calls below pass null instead.
            queryParams = new Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response GetPriorities(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // The blocking form waits on the task; errors surface wrapped in an AggregateException
            // rather than as the bare exception.
            return GetPrioritiesAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        public async Task<Response> CreatePriorityAsync(Priority priority)
        {
            var missingFields = new List<string>();
            // A null priority is the only rejected input; its fields are not inspected here.
            if (priority == null) missingFields.Add("priority");
            if (missingFields.Count > 0)
            {
                // Thrown inside the async method, so it faults the returned task instead of
                // escaping the call itself; no request is made.
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/service/priorities";
            var method = "POST";
            Dictionary<string, string> queryParams = null;
            // The priority object is sent as the body unchanged; how it is serialized is up to the
            // client.
            Object postBody = priority;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response CreatePriority(Priority priority)
        {
            return CreatePriorityAsync(priority).Result;
        }

        public async Task<Response> GetPrioritiesCountAsync(string conditions = null)
        {
            var path = "/service/priorities/count";
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            queryParams = new Dictionary<string, string>();
            // The count call accepts only conditions; its dictionary is still created when
            // conditions is null.
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response GetPrioritiesCount(string conditions = null)
        {
            return GetPrioritiesCountAsync(conditions).Result;
        }

        public async Task<Response> GetPriorityByIdAsync(int? id)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            // With id 7 the path becomes /service/priorities/7; the null check above guarantees
            // that digits replace the placeholder.
            var path = "/service/priorities/{id}".Replace("{id}", id.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response GetPriorityById(int? id)
        {
            return GetPriorityByIdAsync(id).Result;
        }

        public async Task<Response> ReplacePriorityByIdAsync(int? id, Priority priority)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            // The two checks are independent, so a call with both arguments null lists
            // "id,priority" in one exception.
            if (priority == null) missingFields.Add("priority");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/service/priorities/{id}".Replace("{id}", id.ToString());
            var method = "PUT";
            Dictionary<string, string> queryParams = null;
            // PUT carries the full priority object, unlike the PATCH call below, which carries
            // only operations.
            Object postBody = priority;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response ReplacePriorityById(int? id, Priority priority)
        {
            return ReplacePriorityByIdAsync(id, priority).Result;
        }

        public async Task<Response> DeletePriorityByIdAsync(int? id)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            // No body and no query are sent; the path id alone selects what is deleted.
            var path = "/service/priorities/{id}".Replace("{id}", id.ToString());
            var method = "DELETE";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response DeletePriorityById(int? id)
        {
            return DeletePriorityByIdAsync(id).Result;
        }

        public async Task<Response> UpdatePriorityByIdAsync(int? id, IList<PatchOperation> operations)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            // Only a null list is rejected; an empty list passes and is sent as it is.
            if (operations == null) missingFields.Add("operations");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/service/priorities/{id}".Replace("{id}", id.ToString());
            var method = "PATCH";
            Dictionary<string, string> queryParams = null;
            Object postBody = operations;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response UpdatePriorityById(int? id, IList<PatchOperation> operations)
        {
            return UpdatePriorityByIdAsync(id, operations).Result;
        }

        /// <summary>
        /// Reads the image of the priority with this id.
        /// </summary>
        public async Task<Response> GetImageAsync(int? id, bool? useDefaultFlag = null, string lastModified = null)
        {
            var missingFields = new List<string>();
            // Only id is required; both query values are optional and are left out when null.
            if (id == null) missingFields.Add("id");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            // The placeholder is replaced before /image is appended in the template, so id 5 gives
            // /service/priorities/5/image.
            var path = "/service/priorities/{id}/image".Replace("{id}", id.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            queryParams = new Dictionary<string, string>();
            // bool.ToString gives "True" or "False" with a capital first letter, so a
            // useDefaultFlag of true is sent as useDefaultFlag=True.
            if (useDefaultFlag != null) queryParams.Add("useDefaultFlag", useDefaultFlag.ToString());
            // lastModified is a string passed through unchanged; no date formatting or parsing
            // happens here.
            if (lastModified != null) queryParams.Add("lastModified", lastModified.ToString());

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response GetImage(int? id, bool? useDefaultFlag = null, string lastModified = null)
        {
            // Blocks on the image request; a null id surfaces as an AggregateException wrapping
            // the ApiException.
            return GetImageAsync(id, useDefaultFlag, lastModified).Result;
        }
    }
}
