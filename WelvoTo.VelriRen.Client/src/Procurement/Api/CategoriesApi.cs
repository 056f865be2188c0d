/*
 * Sends the category requests of the procurement service through one shared ApiClient. Every async
 * method validates its required arguments, fills in the path template, picks the HTTP verb,
 * collects any query values and body, and returns the Response from InvokeAPIAsync without
 * inspecting it. The blocking methods wait on the matching async method, so a request and its
 * checks are the same in both forms. Validation completes before the request is built. A failure
 * is reported as an ApiException with status 400 that lists every missing argument.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Procurement.Model;

namespace WelvoTo.VelriRen.Client.Procurement.Api
{
    /// <summary>
    /// The category calls: /procurement/categories[/{id}].
    /// </summary>
    public class CategoriesApi : ICategoriesApi
    {
        /// <summary>
        /// The only field, assigned once by the constructor and shared by every call below.
        /// </summary>
        private ApiClient _apiClient;

        public CategoriesApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Lists the categories; only the non-null filters and paging values are sent.
        /// </summary>
        public async Task<Response> GetCategoriesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            var path = "/procurement/categories";
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The query map exists even when no filter is set, so the client receives an empty
            // dictionary, not null, for list and count requests.
            queryParams = new Dictionary<string, string>();
            // Null filters are skipped; an empty string is not null and is still added under its
            // key.
            if (conditions != null) queryParams.Add("conditions", conditions);
            if (orderBy != null) queryParams.Add("orderBy", orderBy);
            if (childconditions != null) queryParams.Add("childconditions", childconditions);
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions);
            // Paging values are converted with ToString, e.g. page 3 gives "3"; neither value is
            // checked for range before sending.
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            // No retry or status handling happens here; the Response and any exception from
            // InvokeAPIAsync reach the caller unchanged.
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetCategories(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Blocks on Result. An ApiException from the checks or the client comes out wrapped in
            // an AggregateException here, but bare when the async method is awaited.
            return GetCategoriesAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// Creates a category.
        /// </summary>
        public async Task<Response> CreateCategoryAsync(Category category)
        {
            // Required arguments are gathered before the throw, so one 400 ApiException names all
            // that are missing and no request is made.
            var missingParams = new List<string>();
            if (category == null)
                missingParams.Add("category");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/categories";
            var method = "POST";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The Category is passed to ApiClient as the body object; how it is serialized is up
            // to the client.
            postBody = category;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response CreateCategory(Category category)
        {
            return CreateCategoryAsync(category).Result;
        }

        /// <summary>
        /// Counts the categories that meet the optional conditions.
        /// </summary>
        public async Task<Response> GetCategoriesCountAsync(string conditions = null)
        {
            // Counting takes only conditions; ordering and paging do not apply to this request.
            var path = "/procurement/categories/count";
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            queryParams = new Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetCategoriesCount(string conditions = null)
        {
            return GetCategoriesCountAsync(conditions).Result;
        }

        /// <summary>
        /// Gets the category with this id.
        /// </summary>
        public async Task<Response> GetCategoryByIdAsync(int? id)
        {
            var missingParams = new List<string>();
            // Only null fails; any int, including 0 or a negative one, is put into the path.
            if (id == null)
                missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/categories/{id}";
            // The id text replaces the placeholder, e.g. id 8 gives /procurement/categories/8.
            path = path.Replace("{id}", id.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetCategoryById(int? id)
        {
            return GetCategoryByIdAsync(id).Result;
        }

        /// <summary>
        /// Replaces the whole category with this id.
        /// </summary>
        public async Task<Response> ReplaceCategoryByIdAsync(int? id, Category category)
        {
            // With both arguments missing, the message reads "Missing required parameter(s):
            // id,category", in the order the checks run.
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            if (category == null)
                missingParams.Add("category");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/categories/{id}";
            path = path.Replace("{id}", id.ToString());
            var method = "PUT";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The whole Category is the PUT body, unlike the PATCH call, which sends only
            // operations.
            postBody = category;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response ReplaceCategoryById(int? id, Category category)
        {
            return ReplaceCategoryByIdAsync(id, category).Result;
        }

        /// <summary>
        /// Deletes the category with this id.
        /// </summary>
        public async Task<Response> DeleteCategoryByIdAsync(int? id)
        {
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/categories/{id}";
            path = path.Replace("{id}", id.ToString());
            // The DELETE request sends no query map and no body.
            var method = "DELETE";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response DeleteCategoryById(int? id)
        {
            return DeleteCategoryByIdAsync(id).Result;
        }

        /// <summary>
        /// Applies the patch operations to the category with this id.
        /// </summary>
        public async Task<Response> UpdateCategoryByIdAsync(int? id, IList<PatchOperation> operations)
        {
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            // A non-null but empty operations list passes the check and is sent.
            if (operations == null)
                missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/categories/{id}";
            path = path.Replace("{id}", id.ToString());
            var method = "PATCH";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The operations are sent as the body in the order the caller listed them.
            postBody = operations;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response UpdateCategoryById(int? id, IList<PatchOperation> operations)
        {
            return UpdateCategoryByIdAsync(id, operations).Result;
        }
    }
}
