/*
 * Sends the component calls of a catalog item. Each call is addressed by the item's id in the
 * path, and the single-component calls add a componentId after it. Every ...Async method first
 * checks its required arguments and throws ApiException with status 400 and the list of missing
 * names before any request. It then fills the path placeholders, picks the HTTP verb, attaches
 * filters or a body, and passes it all to the shared ApiClient's InvokeAPIAsync, whose Response it
 * returns. Unlike the adjustment classes, even the list and count calls require id here. Each
 * blocking method waits on its async twin through Task.Result.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Procurement.Model;

namespace WelvoTo.VelriRen.Client.Procurement.Api
{
    /// <summary>
    /// The component calls: /procurement/catalog/{id}/components[/{componentId}].
    /// </summary>
    public class CatalogComponentsApi : ICatalogComponentsApi
    {
        /// <summary>
        /// Shared by every call; assigned once in the constructor and never replaced afterward.
        /// </summary>
        private ApiClient _apiClient;

        public CatalogComponentsApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Lists the components of catalog item id; only the non-null filters and paging values are
        /// sent.
        /// </summary>
        public async Task<Response> GetComponentsAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Even the list call needs id because id forms part of the path. A null id ends the
            // call here with status 400.
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/catalog/{id}/components";
            // For example, id 7 turns the path into /procurement/catalog/7/components before the
            // query values are added.
            path = path.Replace("{id}", id.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // Filters and paging are added only when non-null. With none given, the request is a
            // plain GET of the components path with an empty dictionary.
            queryParams = new Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            if (orderBy != null) queryParams.Add("orderBy", orderBy);
            if (childconditions != null) queryParams.Add("childconditions", childconditions);
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions);
            if (page != null) queryParams.Add("page", page.ToString());
            // For example, pageSize 100 is sent as the text "100".
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetComponents(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Waits for GetComponentsAsync. An ApiException from a null id reaches the caller
            // wrapped in an AggregateException, because the async method stores it in its task.
            return GetComponentsAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// Creates a component of catalog item id.
        /// </summary>
        public async Task<Response> CreateComponentAsync(int? id, CatalogComponent catalogComponent)
        {
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            // Both the item id and the component body are required. If both are null, the message
            // lists "id,catalogComponent".
            if (catalogComponent == null)
                missingParams.Add("catalogComponent");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/catalog/{id}/components";
            path = path.Replace("{id}", id.ToString());
            var method = "POST";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The CatalogComponent object is handed to InvokeAPIAsync as postBody for the POST.
            postBody = catalogComponent;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response CreateComponent(int? id, CatalogComponent catalogComponent)
        {
            return CreateComponentAsync(id, catalogComponent).Result;
        }

        /// <summary>
        /// Counts the components of catalog item id that meet the optional conditions.
        /// </summary>
        public async Task<Response> GetComponentsCountAsync(int? id, string conditions = null)
        {
            // The count path also embeds id, so id is required even though the filter is optional.
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/catalog/{id}/components/count";
            path = path.Replace("{id}", id.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // Count accepts only the conditions filter; without it the dictionary is empty.
            queryParams = new Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetComponentsCount(int? id, string conditions = null)
        {
            return GetComponentsCountAsync(id, conditions).Result;
        }

        /// <summary>
        /// Gets the component with this componentId.
        /// </summary>
        public async Task<Response> GetComponentByIdAsync(int? id, int? componentId)
        {
            // Two ids are required, and the list keeps them in check order. If both are null, the
            // message reads "Missing required parameter(s): id,componentId".
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            if (componentId == null)
                missingParams.Add("componentId");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/catalog/{id}/components/{componentId}";
            // The two Replace calls do not interfere, because "{id}" does not occur inside
            // "{componentId}". For example, id 7 and componentId 3 give
            // /procurement/catalog/7/components/3.
            path = path.Replace("{id}", id.ToString());
            path = path.Replace("{componentId}", componentId.ToString());
            var method = "GET";
            // A single read sends neither a query nor a body.
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetComponentById(int? id, int? componentId)
        {
            return GetComponentByIdAsync(id, componentId).Result;
        }

        /// <summary>
        /// Replaces the whole component with this componentId.
        /// </summary>
        public async Task<Response> ReplaceComponentByIdAsync(int? id, int? componentId, CatalogComponent catalogComponent)
        {
            // Three required inputs are checked, the path ids first and then the body, so the
            // message lists whichever are null in that order.
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            if (componentId == null)
                missingParams.Add("componentId");
            if (catalogComponent == null)
                missingParams.Add("catalogComponent");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/catalog/{id}/components/{componentId}";
            path = path.Replace("{id}", id.ToString());
            path = path.Replace("{componentId}", componentId.ToString());
            var method = "PUT";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // PUT sends the whole CatalogComponent; the patch form sends only a list of
            // operations.
            postBody = catalogComponent;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response ReplaceComponentById(int? id, int? componentId, CatalogComponent catalogComponent)
        {
            // Blocking form of the PUT; returns the same Response the async method produced.
            return ReplaceComponentByIdAsync(id, componentId, catalogComponent).Result;
        }

        /// <summary>
        /// Deletes the component with this componentId.
        /// </summary>
        public async Task<Response> DeleteComponentByIdAsync(int? id, int? componentId)
        {
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            if (componentId == null)
                missingParams.Add("componentId");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            // Uses the same path as the single read; only the verb differs, and no body goes with
            // the DELETE.
            var path = "/procurement/catalog/{id}/components/{componentId}";
            path = path.Replace("{id}", id.ToString());
            path = path.Replace("{componentId}", componentId.ToString());
            var method = "DELETE";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response DeleteComponentById(int? id, int? componentId)
        {
            // Blocks on DeleteComponentByIdAsync and returns its Response unchanged.
            return DeleteComponentByIdAsync(id, componentId).Result;
        }

        /// <summary>
        /// Applies the patch operations to the component with this componentId.
        /// </summary>
        public async Task<Response> UpdateComponentByIdAsync(int? id, int? componentId, IList<PatchOperation> operations)
        {
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            if (componentId == null)
                missingParams.Add("componentId");
            // Only null is refused: an empty operations list passes and becomes the PATCH body.
            if (operations == null)
                missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/catalog/{id}/components/{componentId}";
            path = path.Replace("{id}", id.ToString());
            path = path.Replace("{componentId}", componentId.ToString());
            var method = "PATCH";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            postBody = operations;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response UpdateComponentById(int? id, int? componentId, IList<PatchOperation> operations)
        {
            // Blocks until the PATCH completes. With componentId null it throws an
            // AggregateException wrapping the ApiException, as the other blocking forms do.
            return UpdateComponentByIdAsync(id, componentId, operations).Result;
        }
    }
}
