using WelvoTo.VelriRen.Client;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Procurement.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace WelvoTo.VelriRen.Client.Procurement.Api
{
    /// <summary>
    ///  Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class ProductsItemApi : IProductsItemApi
    {
        /// <summary>
        /// Shared by every call on this instance; all requests go through it.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductsItemApi"/> class
        /// using Dependency Injection.
        /// </summary>
        /// <param name="apiClient">an instance of ApiClient</param>
        public ProductsItemApi(ApiClient apiClient)
        {
            // Stored without a null check, so a null client fails only on the first request.
            _apiClient = apiClient;
        }

        /// <summary>
        /// Step 1 of an asynchronous call to:  Get product objects.
        /// Returns an object to use as a parameter in the call to finish the asynchronous call.
        /// </summary>
        /// <param name='conditions'>Optional. Available fields to query: Id, OrderId, OrderNumber, IsVoided, and IsClosed. Generally follows same syntax as “conditions” field (see below) however boolean fields require an empty string value to return values where the field’s value is true, for example: <code>“IsClosed = [] AND IsVoided = []”</code></param>
        /// <param name='orderBy'>Optional. Specifies a field to sort results by as well as the direction to sort (ASC/DESC that appended with a space). Available fields to query: Id, OrderId, OrderNumber, IsVoided, and IsClosed. <code>Example: "OrderNumber asc"</code></param>
        /// <param name='childconditions'>Optional. Available fields to query: Id, CatalogId, ChargeToId, ChargeToTypeId, SubNumber, ItemNumber, EstimatedShipDate, ActualShipDate, EstimatedArrivalDate, BillableOptionId, WarehouseId, BinId, Description, ProductClassCodeId, Quantity, CancelledQuantity, VendorPrice, Cost, MarkupPercentage, and CustomerPrice. Generally follows same syntax as "conditions" field, however boolean fields require an empty string value to return values where the field's value is true, for example: <code>"isActive = [] and isAvailableForFieldService = []"</code></param>
        /// <param name='customfieldconditions'>Optional. Available fields to query: 'id' (integer), 'caption' (text), 'type' (text), 'entryMethod' (text), 'numberOfDecimals' (integer), and 'value' (>5.3.2016.2493). Same syntax style as "conditions" field but supports 'contains' as a comparator as well as the operator, 'like'. <code>Example: "caption like 'Flat' and type != 'Currency'"</code></param>
        /// <param name="page">Optional. If present, will start results at this page parameter. Based on the results per page set or defaulting to the maximum, 250 per page. Example: param = ‘2’. Follow this call recursively until all the desired data is retrieved.</param>
        /// <param name="pageSize">Optional - default is 25, max is 1000</param>
        /// <returns>Object</returns>
        public async Task<Response> GetProductsAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // create path and map variables
            String path = "/procurement/products";
            var method = "GET";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;

            // Listing products needs no id, so there is no required-parameter check before the
            // query is built.
            queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            // Page and pageSize are passed as integer text; leaving them out lets the server pick
            // its default size.
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());

            // make the HTTP request
            Response response = (Response)await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;               
        }

        /// <summary>
        /// Get product objects.
        /// </summary>
        /// <param name='conditions'>Optional. Available fields to query: Id, OrderId, OrderNumber, IsVoided, and IsClosed. Generally follows same syntax as “conditions” field (see below) however boolean fields require an empty string value to return values where the field’s value is true, for example: <code>“IsClosed = [] AND IsVoided = []”</code></param>
        /// <param name='orderBy'>Optional. Specifies a field to sort results by as well as the direction to sort (ASC/DESC that appended with a space). Available fields to query: Id, OrderId, OrderNumber, IsVoided, and IsClosed. <code>Example: "OrderNumber asc"</code></param>
        /// <param name='childconditions'>Optional. Available fields to query: Id, CatalogId, ChargeToId, ChargeToTypeId, SubNumber, ItemNumber, EstimatedShipDate, ActualShipDate, EstimatedArrivalDate, BillableOptionId, WarehouseId, BinId, Description, ProductClassCodeId, Quantity, CancelledQuantity, VendorPrice, Cost, MarkupPercentage, and CustomerPrice. Generally follows same syntax as "conditions" field, however boolean fields require an empty string value to return values where the field's value is true, for example: <code>"isActive = [] and isAvailableForFieldService = []"</code></param>
        /// <param name='customfieldconditions'>Optional. Available fields to query: 'id' (integer), 'caption' (text), 'type' (text), 'entryMethod' (text), 'numberOfDecimals' (integer), and 'value' (>5.3.2016.2493). Same syntax style as "conditions" field but supports 'contains' as a comparator as well as the operator, 'like'. <code>Example: "caption like 'Flat' and type != 'Currency'"</code></param>
        /// <param name="page">Optional. If present, will start results at this page parameter. Based on the results per page set or defaulting to the maximum, 250 per page. Example: param = ‘2’. Follow this call recursively until all the desired data is retrieved.</param>
        /// <param name="pageSize">Optional - default is 25, max is 1000</param>
        /// <returns>Object</returns>
        public Response GetProducts(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
             Task<Response> task = GetProductsAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize);
             return task.Result;
        }

        /// <summary>
        /// Step 1 of an asynchronous call to:  Create a single new product
        /// Returns an object to use as a parameter in the call to finish the asynchronous call.
        /// </summary>
        /// <remarks>
        /// The body of this POST request expects a ProductItem object. See the ProductItem information in this guide for more details.
        /// Only one item can be placed per call.
        /// </remarks>
        /// <param name='productItem'>See ProductItem section of this guide for more information.</param>
        /// <returns>Object</returns>
        public async Task<Response> CreateProductAsync(ProductItem productItem)
        {
            // Get the list of which required parameters are missing and error out
            List<string> missingParams = new List<string>();
            // Checked before the field checks below, which read properties of productItem.
            if (productItem == null) missingParams.Add("productItem");
            if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // Get the list of which required parameters are not initialized within object and error out
            List<string> missingFields = new List<string>();
            // All four references must be set before sending; the message names every one that is
            // missing, for example "CatalogItem,BillableOption".
            if (productItem.CatalogItem == null) missingFields.Add("CatalogItem");
            if (productItem.ChargeToId == null) missingFields.Add("ChargeToId");
            if (productItem.ChargeToType == null) missingFields.Add("ChargeToType");
            if (productItem.BillableOption == null) missingFields.Add("BillableOption");
            if (missingFields.Count > 0) throw new ApiException(400, "Missing required field(s) for productItem: " + String.Join(",", missingFields));

            // create path and map variables
            String path = "/procurement/products";
            var method = "POST";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;

            // The item object is passed unserialized; the client encodes the body.
            postBody = productItem;

            // make the HTTP request
            Response response = (Response)await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;               
        }

        /// <summary>
        /// Create a single new product
        /// </summary>
        /// <remarks>
        /// The body of this POST request expects a ProductItem object. See the ProductItem information in this guide for more details.
        /// Only one item can be placed per call.
        /// </remarks>
        /// <param name='productItem'>See ProductItem section of this guide for more information.</param>
        /// <returns>Object</returns>
        public Response CreateProduct(ProductItem productItem)
        {
             // Blocking wrapper: a validation failure comes back as an AggregateException wrapping
             // the ApiException.
             Task<Response> task = CreateProductAsync(productItem);
             return task.Result;
        }

        /// <summary>
        /// Step 1 of an asynchronous call to:  Return the total count of all products.
        /// Returns an object to use as a parameter in the call to finish the asynchronous call.
        /// </summary>
        /// <param name='conditions'>Optional. Available fields to query: Id, OrderId, OrderNumber, IsVoided, and IsClosed. Generally follows same syntax as “conditions” field (see below) however boolean fields require an empty string value to return values where the field’s value is true, for example: <code>“IsClosed = [] AND IsVoided = []”</code></param>
        /// <returns>Object</returns>
        public async Task<Response> GetProductsCountAsync(string conditions = null)
        {
            // create path and map variables
            String path = "/procurement/products/count";
            var method = "GET";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;

            queryParams = new Dictionary<String, String>();
            // With no conditions the request carries an empty query and counts every product.
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());

            // make the HTTP request
            Response response = (Response)await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;               
        }

        /// <summary>
        /// Return the total count of all products.
        /// </summary>
        /// <param name='conditions'>Optional. Available fields to query: Id, OrderId, OrderNumber, IsVoided, and IsClosed. Generally follows same syntax as “conditions” field (see below) however boolean fields require an empty string value to return values where the field’s value is true, for example: <code>“IsClosed = [] AND IsVoided = []”</code></param>
        /// <returns>Count</returns>
        public Response GetProductsCount(string conditions = null)
        {
             Task<Response> task = GetProductsCountAsync(conditions);
             return task.Result;
        }

        /// <summary>
        /// Step 1 of an asynchronous call to:  Get a product by its Id, returning the information for a single detailed row.
        /// Returns an object to use as a parameter in the call to finish the asynchronous call.
        /// </summary>
        /// <param name='id'>The unique Id of the product you wish to retrieve</param>
        /// <returns>Object</returns>
        public async Task<Response> GetProductByIdAsync(int? id)
        {
            // Get the list of which required parameters are missing and error out
            List<string> missingParams = new List<string>();
            // A null id is rejected here rather than producing the collection path with an empty
            // segment.
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // create path and map variables
            String path = "/procurement/products/{id}".Replace("{id}", id.ToString());
            var method = "GET";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;

            // make the HTTP request
            Response response = (Response)await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;               
        }

        /// <summary>
        /// Get a product by its Id, returning the information for a single detailed row.
        /// </summary>
        /// <param name='id'>The unique Id of the product you wish to retrieve</param>
        /// <returns>Object</returns>
        public Response GetProductById(int? id)
        {
             Task<Response> task = GetProductByIdAsync(id);
             return task.Result;
        }

        /// <summary>
        /// Step 1 of an asynchronous call to:  Put an entirely new instance for an already existing product, and if the information is not being placed throughout all the required fields for the new instance, the call will assume nulls for those items.
        /// Returns an object to use as a parameter in the call to finish the asynchronous call.
        /// </summary>
        /// <remarks>
        /// The body of this PUT request expects a ProductItem object. See the ProductItem information in this guide for more details.
        /// </remarks>
        /// <param name='id'>The unique Id of the product to PUT</param>
        /// <param name='productItem'>See ProductItem section of this guide for more information.</param>
        /// <returns>Object</returns>
        public async Task<Response> ReplaceProductByIdAsync(int? id, ProductItem productItem)
        {
            // Get the list of which required parameters are missing and error out
            List<string> missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (productItem == null) missingParams.Add("productItem");
            if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // Get the list of which required parameters are not initialized within object and error out
            List<string> missingFields = new List<string>();
            // The same required fields as create, since PUT stores unset fields as null.
            if (productItem.CatalogItem == null) missingFields.Add("CatalogItem");
            if (productItem.ChargeToId == null) missingFields.Add("ChargeToId");
            if (productItem.ChargeToType == null) missingFields.Add("ChargeToType");
            if (productItem.BillableOption == null) missingFields.Add("BillableOption");
            if (missingFields.Count > 0) throw new ApiException(400, "Missing required field(s) for productItem: " + String.Join(",", missingFields));

            // create path and map variables
            String path = "/procurement/products/{id}".Replace("{id}", id.ToString());
            var method = "PUT";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;

            // The path id chooses the product to replace; the body is sent as given.
            postBody = productItem;

            // make the HTTP request
            Response response = (Response)await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;               
        }

        /// <summary>
        /// Put an entirely new instance for an already existing product, and if the information is not being placed throughout all the required fields for the new instance, the call will assume nulls for those items.
        /// </summary>
        /// <remarks>
        /// The body of this PUT request expects a ProductItem object. See the ProductItem information in this guide for more details.
        /// </remarks>
        /// <param name='id'>The unique Id of the product to PUT</param>
        /// <param name='productItem'>See ProductItem section of this guide for more information.</param>
        /// <returns>Object</returns>
        public Response ReplaceProductById(int? id, ProductItem productItem)
        {
             Task<Response> task = ReplaceProductByIdAsync(id, productItem);
             return task.Result;
        }

        /// <summary>
        /// Step 1 of an asynchronous call to:  Delete a product
        /// Returns an object to use as a parameter in the call to finish the asynchronous call.
        /// </summary>
        /// <param name='id'>The unique Id of the product to delete</param>
        /// <returns>Object</returns>
        public async Task<Response> DeleteProductByIdAsync(int? id)
        {
            // Get the list of which required parameters are missing and error out
            List<string> missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // create path and map variables
            String path = "/procurement/products/{id}".Replace("{id}", id.ToString());
            var method = "DELETE";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;

            // make the HTTP request
            Response response = (Response)await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;               
        }

        /// <summary>
        /// Delete a product
        /// </summary>
        /// <param name='id'>The unique Id of the product to delete</param>
        /// <returns>Object</returns>
        public Response DeleteProductById(int? id)
        {
             Task<Response> task = DeleteProductByIdAsync(id);
             return task.Result;
        }

        /// <summary>
        /// Step 1 of an asynchronous call to:  Update an instance of a single product.
        /// Returns an object to use as a parameter in the call to finish the asynchronous call.
        /// </summary>
        /// <param name='id'>the unique Id of the product to update</param>
        /// <param name='operations'>"op" can be either "add", "remove", "replace", or undefined. Operations used in the payload must be available on the entity below, and "path" represents the field name.</param>
        /// <returns>Object</returns>
        public async Task<Response> UpdateProductByIdAsync(int? id, IList<PatchOperation> operations)
        {
            // Get the list of which required parameters are missing and error out
            List<string> missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            // An empty operations list passes this check; only null is rejected.
            if (operations == null) missingParams.Add("operations");
            if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // create path and map variables
            String path = "/procurement/products/{id}".Replace("{id}", id.ToString());
            var method = "PATCH";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;
            // The patch list itself is the body, with one entry per field change.
            postBody = operations;

            // make the HTTP request
            Response response = (Response)await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;               
        }

        /// <summary>
        /// Update an instance of a single product.
        /// </summary>
        /// <param name='id'>the unique Id of the product to update</param>
        /// <param name='operations'>"op" can be either "add", "remove", "replace", or undefined. Operations used in the payload must be available on the entity below, and "path" represents the field name.</param>
        /// <returns>Object</returns>
        public Response UpdateProductById(int? id, IList<PatchOperation> operations)
        {
             Task<Response> task = UpdateProductByIdAsync(id, operations);
             return task.Result;
        }
  }
}
