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
    public class ProductTypesApi : IProductTypesApi
    {
        /// <summary>
        /// Shared by every call on this instance.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductTypesApi"/> class
        /// using Dependency Injection.
        /// </summary>
        /// <param name="apiClient">an instance of ApiClient</param>
        public ProductTypesApi(ApiClient apiClient)
        {
            // Stored without a null check; a null client fails only on the first request.
            _apiClient = apiClient;
        }

        /// <summary>
        /// Step 1 of an asynchronous call to:  Get user product types.
        /// Returns an object to use as a parameter in the call to finish the asynchronous call.
        /// </summary>
        /// <param name='conditions'>Optional. Available fields to query: Id, Name, Descripton, and Custom. Generally follows same syntax as “conditions” field (see below) however boolean fields require an empty string value to return values where the field’s value is true, for example: <code>“Custom = []”</code></param>
        /// <param name='orderBy'>Optional. Specifies a field to sort results by as well as the direction to sort (ASC/DESC that appended with a space). Available fields to query: Id, Name, Descripton, and Custom. Example: "Name asc"</param>
        /// <param name='childconditions'>Optional.</param>
        /// <param name='customfieldconditions'>Optional. Available fields to query: 'id' (integer), 'caption' (text), 'type' (text), 'entryMethod' (text), 'numberOfDecimals' (integer), and 'value' (>5.3.2016.2493). Same syntax style as "conditions" field but supports 'contains' as a comparator as well as the operator, 'like'. <code>Example: "caption like 'Flat' and type != 'Currency'"</code></param>
        /// <param name="page">Optional. If present, will start results at this page parameter. Based on the results per page set or defaulting to the maximum, 250 per page. Example: param = ‘2’. Follow this call recursively until all the desired data is retrieved.</param>
        /// <param name="pageSize">Optional - default is 25, max is 1000</param>
        /// <returns>Object</returns>
        public async Task<Response> GetTypesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // create path and map variables
            String path = "/procurement/types";
            var method = "GET";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;

            // Only non-null filters are sent; an empty string still goes out, as boolean
            // conditions like "Custom = []" need.
            queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());

            // make the HTTP request
            Response response = (Response)await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;               
        }

        /// <summary>
        /// Get user product types.
        /// </summary>
        /// <param name='conditions'>Optional. Available fields to query: Id, Name, Descripton, and Custom. Generally follows same syntax as “conditions” field (see below) however boolean fields require an empty string value to return values where the field’s value is true, for example: <code>“Custom = []”</code></param>
        /// <param name='orderBy'>Optional. Specifies a field to sort results by as well as the direction to sort (ASC/DESC that appended with a space). Available fields to query: Id, Name, Descripton, and Custom. Example: "Name asc"</param>
        /// <param name='childconditions'>Optional.</param>
        /// <param name='customfieldconditions'>Optional. Available fields to query: 'id' (integer), 'caption' (text), 'type' (text), 'entryMethod' (text), 'numberOfDecimals' (integer), and 'value' (>5.3.2016.2493). Same syntax style as "conditions" field but supports 'contains' as a comparator as well as the operator, 'like'. <code>Example: "caption like 'Flat' and type != 'Currency'"</code></param>
        /// <param name="page">Optional. If present, will start results at this page parameter. Based on the results per page set or defaulting to the maximum, 250 per page. Example: param = ‘2’. Follow this call recursively until all the desired data is retrieved.</param>
        /// <param name="pageSize">Optional - default is 25, max is 1000</param>
        /// <returns>Object</returns>
        public Response GetTypes(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
             Task<Response> task = GetTypesAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize);
             return task.Result;
        }

        /// <summary>
        /// Step 1 of an asynchronous call to:  Add a new product type, available for use in all products.
        /// Returns an object to use as a parameter in the call to finish the asynchronous call.
        /// </summary>
        /// <param name='productTypes'>Product type payload</param>
        /// <returns>Object</returns>
        public async Task<Response> CreateTypeAsync(ProductType productTypes)
        {
            // Get the list of which required parameters are missing and error out
            List<string> missingParams = new List<string>();
            // Checked first because the Name check below dereferences productTypes.
            if (productTypes == null) missingParams.Add("productTypes");
            if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // Get the list of which required parameters are not initialized within object and error out
            List<string> missingFields = new List<string>();
            // Name is the only field checked before sending; every other field may be null.
            if (productTypes.Name == null) missingFields.Add("Name");
            if (missingFields.Count > 0) throw new ApiException(400, "Missing required field(s) for productTypes: " + String.Join(",", missingFields));

            // create path and map variables
            String path = "/procurement/types";
            var method = "POST";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;

            // The product type is passed as the body unserialized.
            postBody = productTypes;

            // make the HTTP request
            Response response = (Response)await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;               
        }

        /// <summary>
        /// Add a new product type, available for use in all products.
        /// </summary>
        /// <param name='productTypes'>Product type payload</param>
        /// <returns>Object</returns>
        public Response CreateType(ProductType productTypes)
        {
             // Blocking wrapper; exceptions come back inside an AggregateException.
             Task<Response> task = CreateTypeAsync(productTypes);
             return task.Result;
        }

        /// <summary>
        /// Step 1 of an asynchronous call to:  Return the total count of all user-defined product types.
        /// Returns an object to use as a parameter in the call to finish the asynchronous call.
        /// </summary>
        /// <param name='conditions'>Optional. Available fields to query: Id, Name, Descripton, and Custom. Generally follows same syntax as “conditions” field (see below) however boolean fields require an empty string value to return values where the field’s value is true, for example: <code>“Custom = []”</code></param>
        /// <returns>Object</returns>
        public async Task<Response> GetTypesCountAsync(string conditions = null)
        {
            // create path and map variables
            String path = "/procurement/types/count";
            var method = "GET";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;

            queryParams = new Dictionary<String, String>();
            // Without conditions, every user-defined type is counted.
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());

            // make the HTTP request
            Response response = (Response)await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;               
        }

        /// <summary>
        /// Return the total count of all user-defined product types.
        /// </summary>
        /// <param name='conditions'>Optional. Available fields to query: Id, Name, Descripton, and Custom. Generally follows same syntax as “conditions” field (see below) however boolean fields require an empty string value to return values where the field’s value is true, for example: <code>“Custom = []”</code></param>
        /// <returns>Count</returns>
        public Response GetTypesCount(string conditions = null)
        {
             Task<Response> task = GetTypesCountAsync(conditions);
             return task.Result;
        }

        /// <summary>
        /// Step 1 of an asynchronous call to:  Get a product type by its Id, returning the information for a single product type detailed row.
        /// Returns an object to use as a parameter in the call to finish the asynchronous call.
        /// </summary>
        /// <param name='id'>The unique Id for a single instance of the user&#39;s defined type.</param>
        /// <returns>Object</returns>
        public async Task<Response> GetTypeByIdAsync(int? id)
        {
            // Get the list of which required parameters are missing and error out
            List<string> missingParams = new List<string>();
            // A null id would make an empty path segment, so it is rejected before the path is
            // built.
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // create path and map variables
            String path = "/procurement/types/{id}".Replace("{id}", id.ToString());
            var method = "GET";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;

            // make the HTTP request
            Response response = (Response)await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;               
        }

        /// <summary>
        /// Get a product type by its Id, returning the information for a single product type detailed row.
        /// </summary>
        /// <param name='id'>The unique Id for a single instance of the user&#39;s defined type.</param>
        /// <returns>Object</returns>
        public Response GetTypeById(int? id)
        {
             Task<Response> task = GetTypeByIdAsync(id);
             return task.Result;
        }

        /// <summary>
        /// Step 1 of an asynchronous call to:  Put an entirely new instance for an already existing user-defined type, and if information is not placed in this instance for all the fields, the call assumes nulls for those items.
        /// Returns an object to use as a parameter in the call to finish the asynchronous call.
        /// </summary>
        /// <remarks>
        /// The body of this request expects a ProductType object. See the ProductType information in this guide for more details.
        /// </remarks>
        /// <param name='id'>The unique Id for a single instance of the user&#39;s defined type.</param>
        /// <param name='productTypes'>User defined type. Id is not required in this call because the Id is in the path of this call already. Name is required. </param>
        /// <returns>Object</returns>
        public async Task<Response> ReplaceTypeByIdAsync(int? id, ProductType productTypes)
        {
            // Get the list of which required parameters are missing and error out
            List<string> missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (productTypes == null) missingParams.Add("productTypes");
            if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // Get the list of which required parameters are not initialized within object and error out
            List<string> missingFields = new List<string>();
            // As on create, only Name is required; other fields left null are stored as null by
            // the PUT.
            if (productTypes.Name == null) missingFields.Add("Name");
            if (missingFields.Count > 0) throw new ApiException(400, "Missing required field(s) for productTypes: " + String.Join(",", missingFields));

            // create path and map variables
            String path = "/procurement/types/{id}".Replace("{id}", id.ToString());
            var method = "PUT";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;

            // The path id picks the type to replace; the body need not carry an Id.
            postBody = productTypes;

            // make the HTTP request
            Response response = (Response)await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;               
        }

        /// <summary>
        /// Put an entirely new instance for an already existing user-defined type, and if information is not placed in this instance for all the fields, the call assumes nulls for those items.
        /// </summary>
        /// <remarks>
        /// The body of this request expects a ProductType object. See the ProductType information in this guide for more details.
        /// </remarks>
        /// <param name='id'>The unique Id for a single instance of the user&#39;s defined type.</param>
        /// <param name='productTypes'>User defined type. Id is not required in this call because the Id is in the path of this call already. Name is required. </param>
        /// <returns>Object</returns>
        public Response ReplaceTypeById(int? id, ProductType productTypes)
        {
             Task<Response> task = ReplaceTypeByIdAsync(id, productTypes);
             return task.Result;
        }

        /// <summary>
        /// Step 1 of an asynchronous call to:  Delete a user-defined product type by its Id
        /// Returns an object to use as a parameter in the call to finish the asynchronous call.
        /// </summary>
        /// <param name='id'>The unique Id for a single instance of the product type.</param>
        /// <returns>Object</returns>
        public async Task<Response> DeleteTypeByIdAsync(int? id)
        {
            // Get the list of which required parameters are missing and error out
            List<string> missingParams = new List<string>();
            // Delete sends neither query nor body; the id in the path alone selects the type.
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // create path and map variables
            String path = "/procurement/types/{id}".Replace("{id}", id.ToString());
            var method = "DELETE";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;

            // make the HTTP request
            Response response = (Response)await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;               
        }

        /// <summary>
        /// Delete a user-defined product type by its Id
        /// </summary>
        /// <param name='id'>The unique Id for a single instance of the product type.</param>
        /// <returns>Object</returns>
        public Response DeleteTypeById(int? id)
        {
             Task<Response> task = DeleteTypeByIdAsync(id);
             return task.Result;
        }

        /// <summary>
        /// Step 1 of an asynchronous call to:  Update an instance of a single user-defined product type.
        /// Returns an object to use as a parameter in the call to finish the asynchronous call.
        /// </summary>
        /// <param name='id'>The unique Id for a single instance of the user&#39;s defined type.</param>
        /// <param name='operations'>"op" can be either add, remove, replace, or undefined. Operations used in the payload must be available on the entity below, and "path" represents the field name.</param>
        /// <returns>Object</returns>
        public async Task<Response> UpdateTypeByIdAsync(int? id, IList<PatchOperation> operations)
        {
            // Get the list of which required parameters are missing and error out
            List<string> missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            // Only a null list is rejected; an empty list is sent as an empty patch.
            if (operations == null) missingParams.Add("operations");
            if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // create path and map variables
            String path = "/procurement/types/{id}".Replace("{id}", id.ToString());
            var method = "PATCH";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;
            // The patch list is sent as the body; each entry's "path" names a field of the product
            // type.
            postBody = operations;

            // make the HTTP request
            Response response = (Response)await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;               
        }

        /// <summary>
        /// Update an instance of a single user-defined product type.
        /// </summary>
        /// <param name='id'>The unique Id for a single instance of the user&#39;s defined type.</param>
        /// <param name='operations'>"op" can be either add, remove, replace, or undefined. Operations used in the payload must be available on the entity below, and "path" represents the field name.</param>
        /// <returns>Object</returns>
        public Response UpdateTypeById(int? id, IList<PatchOperation> operations)
        {
             Task<Response> task = UpdateTypeByIdAsync(id, operations);
             return task.Result;
        }
  }
}
