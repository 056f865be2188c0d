using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Service.Model;
using WelvoTo.VelriRen.Client.Common.Model;
namespace WelvoTo.VelriRen.Client.Service.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class BoardItemsApi :IBoardItemsApi
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BoardItemsApi"/> class
        /// using Configuration object
        /// <param name="apiClient">IApiClient</param>
        /// </summary>
        private ApiClient _apiClient;
        /// <summary>
        /// Shares the same ApiClient as the other endpoint classes; construction does not check it
        /// for null.
        /// </summary>
        public BoardItemsApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }
        /// <summary>
        /// Implementation of the Get Items
        /// This allows you to retrieve list of resource items
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="conditions">conditions</param>
        /// <param name="orderBy">orderBy</param>
        /// <param name="childconditions">childconditions</param>
        /// <param name="customfieldconditions">customfieldconditions</param>
        /// <param name="page">page</param>
        /// <param name="pageSize">pageSize</param>
        /// <returns>Response</returns>
        public async Task<Response> GetItemsAsync(Nullable<int>  id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, Nullable<int>  page = null, Nullable<int>  pageSize = null)
        {
            // Missing parameters are gathered and reported together in one 400 exception.
            var missingParams = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null)
                missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, string.Concat("Missing required parameter(s): ", String.Join(",", missingParams)));
        
            // create path and map variables
            var path = "/service/boards/{id}/items".Replace("{" + "id" + "}", id.ToString());
        
            string method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // Each optional filter is sent only when it is non-null, so defaults stay off the
            // wire.
            queryParams = new Dictionary<string, string>();
            if (conditions != null)
                queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null)
                queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null)
                queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null)
                queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            if (page != null)
                queryParams.Add("page", page.ToString());
            if (pageSize != null)
                queryParams.Add("pageSize", pageSize.ToString());
        
        
            
        
            Response response = await _apiClient.InvokeAPIAsync(path,method,queryParams,postBody);
        
            return response;
            }
        /// <summary>
        /// Implementation of the Get Items
        /// This allows you to retrieve list of resource items
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="conditions">conditions</param>
        /// <param name="orderBy">orderBy</param>
        /// <param name="childconditions">childconditions</param>
        /// <param name="customfieldconditions">customfieldconditions</param>
        /// <param name="page">page</param>
        /// <param name="pageSize">pageSize</param>
        /// <returns>Response</returns>
        public Response GetItems(Nullable<int>  id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, Nullable<int>  page = null, Nullable<int>  pageSize = null)
        {
            // Blocks the caller on the async call; exceptions are wrapped in an
            // AggregateException.
            return GetItemsAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }
        /// <summary>
        /// Implementation of the Create Item
        /// This allows you to create a new resource item
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="item">item</param>
        /// <returns>Response</returns>
        public async Task<Response> CreateItemAsync(Nullable<int>  id, Item item)
        {
            var missingParams = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null)
                missingParams.Add("id");
            // verify the required parameter 'item' is set
            if (item == null)
                missingParams.Add("item");
            // Throwing here ensures item is not null before its Name is read below.
            if (missingParams.Count > 0)
                throw new ApiException(400, string.Concat("Missing required parameter(s): ", String.Join(",", missingParams)));
                // Missing required attribute check for item
                var remoteItemFields = new List<string>(); 
                // Name is the only required field enforced locally; an empty but non-null Name
                // passes.
                if (item.Name == null)
                    remoteItemFields.Add("Name");
                if (remoteItemFields.Count > 0)
                    throw new ApiException(400, string.Concat("Missing required field(s) for item: ", String.Join(",", remoteItemFields)));
        
            // create path and map variables
            var path = "/service/boards/{id}/items".Replace("{" + "id" + "}", id.ToString());
        
            string method = "POST";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The whole item is posted as the request body.
            postBody = item;
            
        
            
        
            Response response = await _apiClient.InvokeAPIAsync(path,method,queryParams,postBody);
        
            return response;
            }
        /// <summary>
        /// Implementation of the Create Item
        /// This allows you to create a new resource item
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="item">item</param>
        /// <returns>Response</returns>
        public Response CreateItem(Nullable<int>  id, Item item)
        {
            return CreateItemAsync(id, item).Result;
        }
        /// <summary>
        /// Implementation of the Get Items Count
        /// This allows you to retrieve list of resource items count
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="conditions">conditions</param>
        /// <returns>Response</returns>
        public async Task<Response> GetItemsCountAsync(Nullable<int>  id, string conditions = null)
        {
            var missingParams = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null)
                missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, string.Concat("Missing required parameter(s): ", String.Join(",", missingParams)));
        
            // create path and map variables
            var path = "/service/boards/{id}/items/count".Replace("{" + "id" + "}", id.ToString());
        
            string method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            queryParams = new Dictionary<string, string>();
            if (conditions != null)
                queryParams.Add("conditions", conditions.ToString());
        
        
            
        
            Response response = await _apiClient.InvokeAPIAsync(path,method,queryParams,postBody);
        
            return response;
            }
        /// <summary>
        /// Implementation of the Get Items Count
        /// This allows you to retrieve list of resource items count
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="conditions">conditions</param>
        /// <returns>Response</returns>
        public Response GetItemsCount(Nullable<int>  id, string conditions = null)
        {
            return GetItemsCountAsync(id, conditions).Result;
        }
        /// <summary>
        /// Implementation of the Get Item By Id
        /// This allows you to retrieve specific item details
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="itemId">itemId</param>
        /// <returns>Response</returns>
        public async Task<Response> GetItemByIdAsync(Nullable<int>  id, Nullable<int>  itemId)
        {
            var missingParams = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null)
                missingParams.Add("id");
            // verify the required parameter 'itemId' is set
            if (itemId == null)
                missingParams.Add("itemId");
            if (missingParams.Count > 0)
                throw new ApiException(400, string.Concat("Missing required parameter(s): ", String.Join(",", missingParams)));
        
            // create path and map variables
            var path = "/service/boards/{id}/items/{itemId}".Replace("{" + "id" + "}", id.ToString()).Replace("{" + "itemId" + "}", itemId.ToString());
        
            string method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            
        
            
        
            Response response = await _apiClient.InvokeAPIAsync(path,method,queryParams,postBody);
        
            return response;
            }
        /// <summary>
        /// Implementation of the Get Item By Id
        /// This allows you to retrieve specific item details
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="itemId">itemId</param>
        /// <returns>Response</returns>
        public Response GetItemById(Nullable<int>  id, Nullable<int>  itemId)
        {
            return GetItemByIdAsync(id, itemId).Result;
        }
        /// <summary>
        /// Implementation of the Replace Item By Id
        /// This allows you to update specific item details
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="itemId">itemId</param>
        /// <param name="item">item</param>
        /// <returns>Response</returns>
        public async Task<Response> ReplaceItemByIdAsync(Nullable<int>  id, Nullable<int>  itemId, Item item)
        {
            var missingParams = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null)
                missingParams.Add("id");
            // verify the required parameter 'itemId' is set
            if (itemId == null)
                missingParams.Add("itemId");
            // verify the required parameter 'item' is set
            if (item == null)
                missingParams.Add("item");
            // A replace requires both ids and the item, each checked before the item's fields are
            // read.
            if (missingParams.Count > 0)
                throw new ApiException(400, string.Concat("Missing required parameter(s): ", String.Join(",", missingParams)));
                // Missing required attribute check for item
                var remoteItemFields = new List<string>(); 
                // PUT sends the whole item, so it enforces the same Name rule as create.
                if (item.Name == null)
                    remoteItemFields.Add("Name");
                if (remoteItemFields.Count > 0)
                    throw new ApiException(400, string.Concat("Missing required field(s) for item: ", String.Join(",", remoteItemFields)));
        
            // create path and map variables
            var path = "/service/boards/{id}/items/{itemId}".Replace("{" + "id" + "}", id.ToString()).Replace("{" + "itemId" + "}", itemId.ToString());
        
            string method = "PUT";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The item replaces the stored one in full; fields left null are sent as they are.
            postBody = item;
            
        
            
        
            Response response = await _apiClient.InvokeAPIAsync(path,method,queryParams,postBody);
        
            return response;
            }
        /// <summary>
        /// Implementation of the Replace Item By Id
        /// This allows you to update specific item details
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="itemId">itemId</param>
        /// <param name="item">item</param>
        /// <returns>Response</returns>
        public Response ReplaceItemById(Nullable<int>  id, Nullable<int>  itemId, Item item)
        {
            return ReplaceItemByIdAsync(id, itemId, item).Result;
        }
        /// <summary>
        /// Implementation of the Delete Item By Id
        /// This allows you to delete an Item record
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="itemId">itemId</param>
        /// <returns>Response</returns>
        public async Task<Response> DeleteItemByIdAsync(Nullable<int>  id, Nullable<int>  itemId)
        {
            // Both ids are required, so a delete always names one item.
            var missingParams = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null)
                missingParams.Add("id");
            // verify the required parameter 'itemId' is set
            if (itemId == null)
                missingParams.Add("itemId");
            if (missingParams.Count > 0)
                throw new ApiException(400, string.Concat("Missing required parameter(s): ", String.Join(",", missingParams)));
        
            // create path and map variables
            var path = "/service/boards/{id}/items/{itemId}".Replace("{" + "id" + "}", id.ToString()).Replace("{" + "itemId" + "}", itemId.ToString());
        
            string method = "DELETE";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            
        
            
        
            Response response = await _apiClient.InvokeAPIAsync(path,method,queryParams,postBody);
        
            return response;
            }
        /// <summary>
        /// Implementation of the Delete Item By Id
        /// This allows you to delete an Item record
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="itemId">itemId</param>
        /// <returns>Response</returns>
        public Response DeleteItemById(Nullable<int>  id, Nullable<int>  itemId)
        {
            return DeleteItemByIdAsync(id, itemId).Result;
        }
        /// <summary>
        /// Implementation of the Update Item By Id
        /// This allows you to update a specific item record
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="itemId">itemId</param>
        /// <param name="operations">operations</param>
        /// <returns>Response</returns>
        public async Task<Response> UpdateItemByIdAsync(Nullable<int>  id, Nullable<int>  itemId, IList<PatchOperation> operations)
        {
            var missingParams = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null)
                missingParams.Add("id");
            // verify the required parameter 'itemId' is set
            if (itemId == null)
                missingParams.Add("itemId");
            // verify the required parameter 'operations' is set
            if (operations == null)
                missingParams.Add("operations");
            // Only a null list is rejected; an empty operations list is still sent as a PATCH.
            if (missingParams.Count > 0)
                throw new ApiException(400, string.Concat("Missing required parameter(s): ", String.Join(",", missingParams)));
        
            // create path and map variables
            var path = "/service/boards/{id}/items/{itemId}".Replace("{" + "id" + "}", id.ToString()).Replace("{" + "itemId" + "}", itemId.ToString());
        
            string method = "PATCH";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The list of patch operations is the body, in contrast to the full model sent by PUT.
            postBody = operations;
            
        
            
        
            Response response = await _apiClient.InvokeAPIAsync(path,method,queryParams,postBody);
        
            return response;
            }
        /// <summary>
        /// Implementation of the Update Item By Id
        /// This allows you to update a specific item record
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="itemId">itemId</param>
        /// <param name="operations">operations</param>
        /// <returns>Response</returns>
        public Response UpdateItemById(Nullable<int>  id, Nullable<int>  itemId, IList<PatchOperation> operations)
        {
            // The PATCH runs synchronously by blocking on Result.
            return UpdateItemByIdAsync(id, itemId, operations).Result;
        }
    }
}
