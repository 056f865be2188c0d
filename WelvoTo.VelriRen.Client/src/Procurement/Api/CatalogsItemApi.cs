/*
 * Wraps the catalog item endpoints of the procurement service. Each async method checks its
 * required arguments, builds a path, an HTTP verb, an optional query dictionary and an optional
 * body, and passes them to the shared ApiClient.InvokeAPIAsync, returning its Response untouched.
 * Every blocking method waits on its async twin's Result, so both forms send the same request. The
 * only state is the ApiClient given to the constructor, which all calls share. Required-argument
 * checks run before any request is built, so a null id or body never reaches the network.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Procurement.Model;

namespace WelvoTo.VelriRen.Client.Procurement.Api
{
    /// <summary>
    /// The catalog item calls: /procurement/catalog[/{id}].
    /// </summary>
    public class CatalogsItemApi : ICatalogsItemApi
    {
        /// <summary>
        /// Held for the life of the object and used by every request. The constructor stores it
        /// without a null check, so a null client shows up only when a call reaches InvokeAPIAsync,
        /// as an exception in the returned task.
        /// </summary>
        private ApiClient _apiClient;

        public CatalogsItemApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Lists the catalog items; only the non-null filters and paging values are sent.
        /// </summary>
        public async Task<Response> GetCatalogAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            var path = "/procurement/catalog";
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // List and count calls always create this map, even when every filter is null, so
            // InvokeAPIAsync gets an empty dictionary. Calls with no query values pass null
            // instead.
            queryParams = new Dictionary<string, string>();
            // A filter is added only when it is non-null, so an empty string is still added. The
            // keys are distinct literals, so Add never meets a duplicate key.
            if (conditions != null) queryParams.Add("conditions", conditions);
            if (orderBy != null) queryParams.Add("orderBy", orderBy);
            if (childconditions != null) queryParams.Add("childconditions", childconditions);
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions);
            // ToString on a non-null int? gives its digits, e.g. page 2 and pageSize 25 add "2"
            // and "25". Zero and negative values are not range-checked here and go out as given.
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            // The Response, or any exception, from InvokeAPIAsync goes straight to the caller; no
            // status code is examined in this class.
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetCatalog(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Waits on Result. The argument checks throw inside an async method, so their
            // ApiException is stored in the task. Through these blocking wrappers it therefore
            // arrives wrapped in an AggregateException, while awaiting the async form throws the
            // ApiException itself.
            return GetCatalogAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// Creates a catalog item.
        /// </summary>
        public async Task<Response> CreateCatalogAsync(CatalogItem catalogItem)
        {
            // Missing names are collected first so that one ApiException with status 400 reports
            // them all, and nothing is sent when any is missing.
            var missingParams = new List<string>();
            if (catalogItem == null)
                missingParams.Add("catalogItem");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/catalog";
            var method = "POST";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The model object is handed over as is; turning it into the request body is left to
            // ApiClient.
            postBody = catalogItem;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response CreateCatalog(CatalogItem catalogItem)
        {
            return CreateCatalogAsync(catalogItem).Result;
        }

        /// <summary>
        /// Counts the catalog items that meet the optional conditions.
        /// </summary>
        public async Task<Response> GetCatalogCountAsync(string conditions = null)
        {
            // A separate resource under the list path: only conditions is accepted here, with no
            // ordering or paging.
            var path = "/procurement/catalog/count";
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            queryParams = new Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetCatalogCount(string conditions = null)
        {
            return GetCatalogCountAsync(conditions).Result;
        }

        /// <summary>
        /// Gets the catalog item with this id.
        /// </summary>
        public async Task<Response> GetCatalogByIdAsync(int? id)
        {
            var missingParams = new List<string>();
            // Only null is refused; 0 or a negative id passes and is left to the server.
            if (id == null)
                missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/catalog/{id}";
            // Replace swaps the placeholder for the number's text, e.g. id 17 gives
            // /procurement/catalog/17.
            path = path.Replace("{id}", id.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetCatalogById(int? id)
        {
            return GetCatalogByIdAsync(id).Result;
        }

        /// <summary>
        /// Replaces the whole catalog item with this id.
        /// </summary>
        public async Task<Response> ReplaceCatalogByIdAsync(int? id, CatalogItem catalogItem)
        {
            // Both checks run before the throw, so with neither argument given the message ends in
            // "id,catalogItem", in the order checked.
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            if (catalogItem == null)
                missingParams.Add("catalogItem");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/catalog/{id}";
            path = path.Replace("{id}", id.ToString());
            // PUT sends the whole CatalogItem as the body; UpdateCatalogByIdAsync sends patch
            // operations instead.
            var method = "PUT";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            postBody = catalogItem;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response ReplaceCatalogById(int? id, CatalogItem catalogItem)
        {
            return ReplaceCatalogByIdAsync(id, catalogItem).Result;
        }

        /// <summary>
        /// Deletes the catalog item with this id.
        /// </summary>
        public async Task<Response> DeleteCatalogByIdAsync(int? id)
        {
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/catalog/{id}";
            path = path.Replace("{id}", id.ToString());
            // A delete carries neither query values nor a body, so both stay null.
            var method = "DELETE";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response DeleteCatalogById(int? id)
        {
            return DeleteCatalogByIdAsync(id).Result;
        }

        /// <summary>
        /// Applies the patch operations to the catalog item with this id.
        /// </summary>
        public async Task<Response> UpdateCatalogByIdAsync(int? id, IList<PatchOperation> operations)
        {
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            // An empty operations list is not null, so it passes and is sent as an empty body
            // list.
            if (operations == null)
                missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/catalog/{id}";
            path = path.Replace("{id}", id.ToString());
            var method = "PATCH";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The PatchOperation list becomes the body as is, keeping the caller's order.
            postBody = operations;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response UpdateCatalogById(int? id, IList<PatchOperation> operations)
        {
            return UpdateCatalogByIdAsync(id, operations).Result;
        }

        /// <summary>
        /// Gets the quantity on hand of the catalog item with this identifier, in one warehouse bin
        /// when warehouseBinId is given.
        /// </summary>
        public async Task<Response> GetHandAsync(string catalogItemIdentifier, int? warehouseBinId = null)
        {
            var missingParams = new List<string>();
            // Only null is refused; an empty identifier passes and turns the path into
            // /procurement/catalog//quantityOnHand.
            if (catalogItemIdentifier == null)
                missingParams.Add("catalogItemIdentifier");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/catalog/{catalogItemIdentifier}/quantityOnHand";
            // This segment is a string, not an int, and goes into the path as given with no
            // encoding here, e.g. "ABC-1" gives /procurement/catalog/ABC-1/quantityOnHand.
            path = path.Replace("{catalogItemIdentifier}", catalogItemIdentifier);
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            queryParams = new Dictionary<string, string>();
            // Without warehouseBinId the map stays empty and no bin filter is sent; with 3 it adds
            // warehouseBinId "3".
            if (warehouseBinId != null) queryParams.Add("warehouseBinId", warehouseBinId.ToString());
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetHand(string catalogItemIdentifier, int? warehouseBinId = null)
        {
            return GetHandAsync(catalogItemIdentifier, warehouseBinId).Result;
        }
    }
}
