/*
 * Wraps the activity type endpoints, a top-level collection with no parent id in the path. Each
 * async method checks its required arguments and throws one ApiException with status 400 listing
 * every missing one before a request is built. It then passes path, verb, query map and body
 * straight to the shared ApiClient's InvokeAPIAsync and returns its Response. The list and count
 * calls have no required argument, so they never throw that exception. Each blocking method waits
 * on its async twin's Result.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Sales.Model;

namespace WelvoTo.VelriRen.Client.Sales.Api
{
    /// <summary>
    /// Activity types, a top-level collection at /sales/activityTypes.
    /// </summary>
    public class ActivityTypesApi : IActivityTypesApi
    {
        /// <summary>
        /// The client every call here goes through; in this class it is assigned only by the
        /// constructor.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="ActivityTypesApi"/> class using an ApiClient.
        /// </summary>
        public ActivityTypesApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Lists the activity types, a page at a time.
        /// </summary>
        public async Task<Response> GetTypesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            var path = "/sales/activityTypes";
            // The map is always created, so even with no filters an empty dictionary, not null, is
            // passed on.
            var queryParams = new Dictionary<String, String>();
            // ToString on a string returns that same string, so the value is sent as given; only
            // null values are skipped.
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            // Paging goes as decimal text, e.g. page 3 gives "page"="3".
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            // GET with no body.
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        /// <summary>
        /// Blocking wrapper over GetTypesAsync.
        /// </summary>
        public Response GetTypes(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Because it waits on Result, any failure from the async call surfaces as an
            // AggregateException.
            return GetTypesAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// Creates an activity type.
        /// </summary>
        public async Task<Response> CreateTypeAsync(ActivityType activityType)
        {
            var missingParams = new List<string>();
            // The object is the only required argument, so a null one fails locally with status
            // 400.
            if (activityType == null) missingParams.Add("activityType");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/activityTypes";
            // POST carries no query map; the activity type object is the body.
            return await _apiClient.InvokeAPIAsync(path, "POST", null, activityType);
        }

        /// <summary>
        /// Blocking wrapper over CreateTypeAsync.
        /// </summary>
        public Response CreateType(ActivityType activityType)
        {
            return CreateTypeAsync(activityType).Result;
        }

        /// <summary>
        /// Counts the activity types.
        /// </summary>
        public async Task<Response> GetTypesCountAsync(string conditions = null)
        {
            // Counting uses the collection path plus "/count" and takes only conditions.
            var path = "/sales/activityTypes/count";
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            // With conditions null the map stays empty and all activity types are counted.
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        /// <summary>
        /// Blocking wrapper over GetTypesCountAsync.
        /// </summary>
        public Response GetTypesCount(string conditions = null)
        {
            return GetTypesCountAsync(conditions).Result;
        }

        /// <summary>
        /// Reads one activity type.
        /// </summary>
        public async Task<Response> GetTypeByIdAsync(int? id)
        {
            // A null id throws here with status 400 before any path is built.
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/activityTypes/{id}";
            // With id 5 the path becomes "/sales/activityTypes/5".
            path = path.Replace("{id}", id.ToString());
            // Both the query map and the body are null for this read.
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
        /// Replaces one activity type.
        /// </summary>
        public async Task<Response> ReplaceTypeByIdAsync(int? id, ActivityType activityType)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            // Both checks run before throwing, so a call with both null reports "id,activityType".
            if (activityType == null) missingParams.Add("activityType");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/activityTypes/{id}";
            path = path.Replace("{id}", id.ToString());
            // PUT sends the whole activity type object as the body.
            return await _apiClient.InvokeAPIAsync(path, "PUT", null, activityType);
        }

        /// <summary>
        /// Blocking wrapper over ReplaceTypeByIdAsync.
        /// </summary>
        public Response ReplaceTypeById(int? id, ActivityType activityType)
        {
            // Blocks on ReplaceTypeByIdAsync; its ApiException arrives wrapped in an
            // AggregateException.
            return ReplaceTypeByIdAsync(id, activityType).Result;
        }

        /// <summary>
        /// Deletes one activity type.
        /// </summary>
        public async Task<Response> DeleteTypeByIdAsync(int? id)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/activityTypes/{id}";
            path = path.Replace("{id}", id.ToString());
            // DELETE sends neither query nor body; only the id in the path selects the record.
            return await _apiClient.InvokeAPIAsync(path, "DELETE", null, null);
        }

        /// <summary>
        /// Blocking wrapper over DeleteTypeByIdAsync.
        /// </summary>
        public Response DeleteTypeById(int? id)
        {
            return DeleteTypeByIdAsync(id).Result;
        }

        /// <summary>
        /// Applies the patch operations to one activity type.
        /// </summary>
        public async Task<Response> UpdateTypeByIdAsync(int? id, IList<PatchOperation> operations)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            // Only a null list is rejected; an empty list passes and is sent as the PATCH body.
            if (operations == null) missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/activityTypes/{id}";
            path = path.Replace("{id}", id.ToString());
            // The PatchOperation list is the body, unlike PUT, which sends a full ActivityType.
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
