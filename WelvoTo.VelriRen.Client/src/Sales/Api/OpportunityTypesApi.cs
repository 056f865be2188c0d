/*
 * Wraps the opportunity type endpoints under /sales/opportunities/types as pairs of calls. The
 * async method of each pair checks its required arguments, builds the path and an optional query
 * dictionary, and passes them with an HTTP verb and an optional body to the shared ApiClient. The
 * blocking twin waits on that task's Result. The ApiClient given to the constructor is the only
 * state. List and count send only the filters that are non-null, the by-id calls put the id into
 * the path template, and create, replace and patch send their argument as the body.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Sales.Model;

namespace WelvoTo.VelriRen.Client.Sales.Api
{
    /// <summary>
    /// Opportunity types, a top-level collection at /sales/opportunities/types.
    /// </summary>
    public class OpportunityTypesApi : IOpportunityTypesApi
    {
        /// <summary>
        /// Set once in the constructor and read by every request method; it is the class's only
        /// field.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="OpportunityTypesApi"/> class using an ApiClient.
        /// </summary>
        public OpportunityTypesApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Lists the opportunity types, a page at a time.
        /// </summary>
        public async Task<Response> GetTypesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            var path = "/sales/opportunities/types";
            // Created fresh on each call, so filters from one request never carry over into the
            // next.
            var queryParams = new Dictionary<String, String>();
            // An argument left null adds no key, but an empty string is not null and is still
            // sent. For example, page 2 with pageSize 25 and nothing else yields just page=2 and
            // pageSize=25.
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            // GET with no body; the Response from the client is returned as is, with no status
            // check in this method.
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        /// <summary>
        /// Blocking wrapper over GetTypesAsync.
        /// </summary>
        public Response GetTypes(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Result blocks the calling thread until the request finishes. Any exception from the
            // async method, including the ApiException for missing arguments, arrives wrapped in
            // an AggregateException.
            return GetTypesAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// Creates an opportunity type.
        /// </summary>
        public async Task<Response> CreateTypeAsync(OpportunityType opportunityType)
        {
            // Missing arguments are gathered first so that one ApiException with status 400 names
            // all of them. Because the method is async, that exception is stored in the returned
            // task and surfaces when the task is awaited, not when the method is called.
            var missingParams = new List<string>();
            if (opportunityType == null) missingParams.Add("opportunityType");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/types";
            // POST goes to the collection path itself, with the type object as the body and no
            // query.
            return await _apiClient.InvokeAPIAsync(path, "POST", null, opportunityType);
        }

        /// <summary>
        /// Blocking wrapper over CreateTypeAsync.
        /// </summary>
        public Response CreateType(OpportunityType opportunityType)
        {
            // A null opportunityType reaches the caller here as an AggregateException around the
            // ApiException.
            return CreateTypeAsync(opportunityType).Result;
        }

        /// <summary>
        /// Counts the opportunity types.
        /// </summary>
        public async Task<Response> GetTypesCountAsync(string conditions = null)
        {
            // Same collection path with /count appended; only conditions is accepted, so ordering
            // and paging do not apply to the count.
            var path = "/sales/opportunities/types/count";
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        /// <summary>
        /// Blocking wrapper over GetTypesCountAsync.
        /// </summary>
        public Response GetTypesCount(string conditions = null)
        {
            // Blocks until the count request completes.
            return GetTypesCountAsync(conditions).Result;
        }

        /// <summary>
        /// Reads one opportunity type.
        /// </summary>
        public async Task<Response> GetTypeByIdAsync(int? id)
        {
            // A null id must be rejected before the path is built, since ToString on an empty int?
            // yields an empty string and the request would end at .../types/.
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/types/{id}";
            // The {id} placeholder is filled with the id's text; id 42 gives
            // /sales/opportunities/types/42.
            path = path.Replace("{id}", id.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", null, null);
        }

        /// <summary>
        /// Blocking wrapper over GetTypeByIdAsync.
        /// </summary>
        public Response GetTypeById(int? id)
        {
            return GetTypeByIdAsync(id).Result;
        }

        /// <summary>
        /// Replaces one opportunity type.
        /// </summary>
        public async Task<Response> ReplaceTypeByIdAsync(int? id, OpportunityType opportunityType)
        {
            // Both checks run before failing, so with both null the message reads "Missing
            // required parameter(s): id,opportunityType".
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (opportunityType == null) missingParams.Add("opportunityType");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/types/{id}";
            path = path.Replace("{id}", id.ToString());
            // PUT sends the whole object as the body; the path uses the id argument, and this
            // method does not compare it with any id inside the object.
            return await _apiClient.InvokeAPIAsync(path, "PUT", null, opportunityType);
        }

        /// <summary>
        /// Blocking wrapper over ReplaceTypeByIdAsync.
        /// </summary>
        public Response ReplaceTypeById(int? id, OpportunityType opportunityType)
        {
            // Blocks on ReplaceTypeByIdAsync and returns its Response.
            return ReplaceTypeByIdAsync(id, opportunityType).Result;
        }

        /// <summary>
        /// Deletes one opportunity type.
        /// </summary>
        public async Task<Response> DeleteTypeByIdAsync(int? id)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/types/{id}";
            path = path.Replace("{id}", id.ToString());
            // DELETE carries neither query nor body; only the path names the record.
            return await _apiClient.InvokeAPIAsync(path, "DELETE", null, null);
        }

        /// <summary>
        /// Blocking wrapper over DeleteTypeByIdAsync.
        /// </summary>
        public Response DeleteTypeById(int? id)
        {
            // Blocks on the delete and returns the Response.
            return DeleteTypeByIdAsync(id).Result;
        }

        /// <summary>
        /// Applies the patch operations to one opportunity type.
        /// </summary>
        public async Task<Response> UpdateTypeByIdAsync(int? id, IList<PatchOperation> operations)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            // Only null is rejected; an empty operations list passes the check and is still sent.
            if (operations == null) missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/types/{id}";
            path = path.Replace("{id}", id.ToString());
            // The list of operations itself is the PATCH body.
            return await _apiClient.InvokeAPIAsync(path, "PATCH", null, operations);
        }

        /// <summary>
        /// Blocking wrapper over UpdateTypeByIdAsync.
        /// </summary>
        public Response UpdateTypeById(int? id, IList<PatchOperation> operations)
        {
            // Blocks on UpdateTypeByIdAsync.
            return UpdateTypeByIdAsync(id, operations).Result;
        }
    }
}
