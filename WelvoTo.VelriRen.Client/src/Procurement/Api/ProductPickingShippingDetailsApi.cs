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
    public class ProductPickingShippingDetailsApi : IProductPickingShippingDetailsApi
    {
        /// <summary>
        /// Held for the life of the instance and shared by every call; each request is routed
        /// through it.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductPickingShippingDetailsApi"/> class
        /// using Dependency Injection.
        /// </summary>
        /// <param name="apiClient">an instance of ApiClient</param>
        public ProductPickingShippingDetailsApi(ApiClient apiClient)
        {
            // The client is stored as given and not checked for null here, so a null client only
            // fails later, at the first request.
            _apiClient = apiClient;
        }

        /// <summary>
        /// Step 1 of an asynchronous call to:  Get product picking/shipping information for a product.
        /// Returns an object to use as a parameter in the call to finish the asynchronous call.
        /// </summary>
        /// <remarks>
        /// This endpoint returns one of more products picked and shipped correlated to one or more
        /// ProcurementProductItem objects where the number of items picked and shipped may differ
        /// from the number ordered.
        /// </remarks>
        /// <param name='id'>The unique Id of the product</param>
        /// <param name='conditions'>Optional. Available fields to query: PickedQuantity, ShippedQuantity,
        /// WarehouseId, LotNumber, SerialNumber, ManufacturedDate, ExpirationDate, and BinId. Uses syntax:
        /// <code>[field] [comparator] value</code> Standard Comparators: =, !=, &lt;&gt;, &lt;=, &gt;=
        /// Operators: AND, OR, (), in, contains, NOT Example: <code>“ExpirationDate > [2017-12-15] AND LicenseKey contains ‘Maxi’</code></param>
        /// <param name='orderBy'>Optional. Specifies a field to sort results by as well as the direction to sort (ASC/DESC that appended with a space). Available fields to query: PickedQuantity, ShippedQuantity,
        /// WarehouseId, LotNumber, SerialNumber, ManufacturedDate, ExpirationDate, and BinId. Example:
        /// <code>”ExpirationDate asc”</code></param>
        /// <param name='childconditions'>Optional. Available fields to query: Warehouse.Id, Warehouse.Name, WarehouseBin.Id, and WarehouseBin.Name. Generally follows same syntax as "conditions" field, however boolean fields require an empty string value to return values where the field's value is true, for example: <code>"isPrimary = [] AND isValid = []"</code></param>
        /// <param name='customfieldconditions'>Optional. Available fields to query: 'id' (integer), 'caption' (text), 'type' (text), 'entryMethod' (text), 'numberOfDecimals' (integer), and 'value' (>5.3.2016.2493). Same syntax style as "conditions" field but supports 'contains' as a comparator as well as the operator, 'like'. <code>Example: "caption like 'Flat' and type != 'Currency'"</code></param>
        /// <param name="page">Optional. If present, will start results at this page parameter. Based on
        /// the results per page set or defaulting to the maximum, 250 per page. Example:
        /// param = ‘2’. Follow this call recursively until all the desired data is retrieved.</param>
        /// <param name="pageSize">Optional - can be used as a hint and the server may cap the request.
        /// Default is 250, and that is the maximum</param>
        /// <returns>Object</returns>
        public async Task<Response> GetDetailsAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Get the list of which required parameters are missing and error out
            List<string> missingParams = new List<string>();
            // Checked before the path is built, because a null id would turn into an empty path
            // segment and give a different URL.
            if (id == null) missingParams.Add("id");
            // All missing names are collected first so one exception lists every absent parameter,
            // for example "Missing required parameter(s): id".
            if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // create path and map variables
            String path = "/procurement/products/{id}/pickingShippingDetails".Replace("{id}", id.ToString());
            // GET sends no body, so postBody stays null.
            var method = "GET";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;

            // Only non-null filters are added; an empty string is still sent as a parameter, which
            // matters for boolean child conditions that rely on an empty value.
            queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            // Page and size are sent as plain integer text, such as "2" and "250"; leaving them
            // out lets the server apply its own defaults and cap.
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());

            // make the HTTP request
            Response response = (Response)await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            // The Response comes back as is, with no status check here, so server errors must be
            // read from it by the caller.
            return response;               
        }

        /// <summary>
        /// Get product picking/shipping information for a product.
        /// </summary>
        /// <remarks>
        /// This endpoint returns one of more products picked and shipped correlated to one or more
        /// ProcurementProductItem objects where the number of items picked and shipped may differ
        /// from the number ordered.
        /// </remarks>
        /// <param name='id'>The unique Id of the product</param>
        /// <param name='conditions'>Optional. Available fields to query: PickedQuantity, ShippedQuantity,
        /// WarehouseId, LotNumber, SerialNumber, ManufacturedDate, ExpirationDate, and BinId. Uses syntax:
        /// <code>[field] [comparator] value</code> Standard Comparators: =, !=, &lt;&gt;, &lt;=, &gt;=
        /// Operators: AND, OR, (), in, contains, NOT Example: <code>“ExpirationDate > [2017-12-15] AND LicenseKey contains ‘Maxi’</code></param>
        /// <param name='orderBy'>Optional. Specifies a field to sort results by as well as the direction to sort (ASC/DESC that appended with a space). Available fields to query: PickedQuantity, ShippedQuantity,
        /// WarehouseId, LotNumber, SerialNumber, ManufacturedDate, ExpirationDate, and BinId. Example:
        /// <code>”ExpirationDate asc”</code></param>
        /// <param name='childconditions'>Optional. Available fields to query: Warehouse.Id, Warehouse.Name, WarehouseBin.Id, and WarehouseBin.Name. Generally follows same syntax as "conditions" field, however boolean fields require an empty string value to return values where the field's value is true, for example: <code>"isPrimary = [] AND isValid = []"</code></param>
        /// <param name='customfieldconditions'>Optional. Available fields to query: 'id' (integer), 'caption' (text), 'type' (text), 'entryMethod' (text), 'numberOfDecimals' (integer), and 'value' (>5.3.2016.2493). Same syntax style as "conditions" field but supports 'contains' as a comparator as well as the operator, 'like'. <code>Example: "caption like 'Flat' and type != 'Currency'"</code></param>
        /// <param name="page">Optional. If present, will start results at this page parameter. Based on
        /// the results per page set or defaulting to the maximum, 250 per page. Example:
        /// param = ‘2’. Follow this call recursively until all the desired data is retrieved.</param>
        /// <param name="pageSize">Optional - can be used as a hint and the server may cap the request.
        /// Default is 250, and that is the maximum</param>
        /// <returns>Object</returns>
        public Response GetDetails(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
             // Blocks on the task's Result, so a validation ApiException thrown in the async body
             // surfaces wrapped in an AggregateException rather than as ApiException.
             Task<Response> task = GetDetailsAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize);
             // Waiting on Result from a thread with a single-threaded synchronization context can
             // deadlock if the awaited call resumes on that context; call the async form from such
             // callers.
             return task.Result;
        }

        /// <summary>
        /// Step 1 of an asynchronous call to:  Post a single new product picking/shipping package, consisting of an item of picked and shipped quantity along with the warehouse and bin Id.
        /// Returns an object to use as a parameter in the call to finish the asynchronous call.
        /// </summary>
        /// <remarks>
        /// The body of this request expects a ProductPickingShippingDetail object. See the ProductPickingShippingDetail information in this guide for more details.
        /// </remarks>
        /// <param name='id'>The unique Id of the product</param>
        /// <param name='productPickingShippingDetails'>See ProductPickingShippingDetail section of this guide for more information.</param>
        /// <returns>Object</returns>
        public async Task<Response> CreateDetailAsync(int? id, ProductPickingShippingDetail productPickingShippingDetails)
        {
            // Get the list of which required parameters are missing and error out
            List<string> missingParams = new List<string>();
            // The id and body are checked together so a single exception names every missing
            // parameter.
            if (id == null) missingParams.Add("id");
            if (productPickingShippingDetails == null) missingParams.Add("productPickingShippingDetails");
            if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // Get the list of which required parameters are not initialized within object and error out
            List<string> missingFields = new List<string>();
            // Field checks come after the null check on the body; reversing the order would
            // dereference a null body and throw NullReferenceException instead of ApiException.
            if (productPickingShippingDetails.PickedQuantity == null) missingFields.Add("PickedQuantity");
            if (productPickingShippingDetails.ShippedQuantity == null) missingFields.Add("ShippedQuantity");
            // These four fields are required before the request is sent, so an incomplete detail
            // never reaches the server.
            if (productPickingShippingDetails.Warehouse == null) missingFields.Add("Warehouse");
            if (productPickingShippingDetails.WarehouseBin == null) missingFields.Add("WarehouseBin");
            // The message lists every missing field at once, for example "Missing required
            // field(s) for productPickingShippingDetails: Warehouse,WarehouseBin".
            if (missingFields.Count > 0) throw new ApiException(400, "Missing required field(s) for productPickingShippingDetails: " + String.Join(",", missingFields));

            // create path and map variables
            String path = "/procurement/products/{id}/pickingShippingDetails".Replace("{id}", id.ToString());
            // POST targets the collection path of the product; the new detail gets its own id from
            // the server.
            var method = "POST";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;

            // The detail object is handed over unserialized; the client does the body encoding.
            postBody = productPickingShippingDetails;

            // make the HTTP request
            Response response = (Response)await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;               
        }

        /// <summary>
        /// Post a single new product picking/shipping package, consisting of an item of picked and shipped quantity along with the warehouse and bin Id.
        /// </summary>
        /// <remarks>
        /// The body of this request expects a ProductPickingShippingDetail object. See the ProductPickingShippingDetail information in this guide for more details.
        /// </remarks>
        /// <param name='id'>The unique Id of the product</param>
        /// <param name='productPickingShippingDetails'>See ProductPickingShippingDetail section of this guide for more information.</param>
        /// <returns>Object</returns>
        public Response CreateDetail(int? id, ProductPickingShippingDetail productPickingShippingDetails)
        {
             // Same blocking pattern as the other synchronous forms: exceptions arrive wrapped in
             // AggregateException.
             Task<Response> task = CreateDetailAsync(id, productPickingShippingDetails);
             return task.Result;
        }

        /// <summary>
        /// Step 1 of an asynchronous call to:  Return the total count of a product&#39;s picking/shipping details.
        /// Returns an object to use as a parameter in the call to finish the asynchronous call.
        /// </summary>
        /// <param name='id'>The unique Id of the product</param>
        /// <param name='conditions'>Optional. Available fields to query: PickedQuantity, ShippedQuantity,
        /// WarehouseId, LotNumber, SerialNumber, ManufacturedDate, ExpirationDate, and BinId. Uses syntax:
        /// <code>[field] [comparator] value</code> Standard Comparators: =, !=, &lt;&gt;, &lt;=, &gt;=
        /// Operators: AND, OR, (), in, contains, NOT Example: <code>“ExpirationDate > [2017-12-15] AND LicenseKey contains ‘Maxi’</code></param>
        /// <returns>Object</returns>
        public async Task<Response> GetDetailsCountAsync(int? id, string conditions = null)
        {
            // Get the list of which required parameters are missing and error out
            List<string> missingParams = new List<string>();
            // Counting still needs the product id because the count is scoped to one product's
            // details.
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // create path and map variables
            String path = "/procurement/products/{id}/pickingShippingDetails/count".Replace("{id}", id.ToString());
            var method = "GET";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;

            queryParams = new Dictionary<String, String>();
            // Null conditions means no filter, so the count covers every detail of the product.
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());

            // make the HTTP request
            Response response = (Response)await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;               
        }

        /// <summary>
        /// Return the total count of a product's picking/shipping details.
        /// </summary>
        /// <param name='id'>The unique Id of the product</param>
        /// <param name='conditions'>Optional. Available fields to query: PickedQuantity, ShippedQuantity,
        /// WarehouseId, LotNumber, SerialNumber, ManufacturedDate, ExpirationDate, and BinId. Uses syntax:
        /// <code>[field] [comparator] value</code> Standard Comparators: =, !=, &lt;&gt;, &lt;=, &gt;=
        /// Operators: AND, OR, (), in, contains, NOT Example: <code>“ExpirationDate > [2017-12-15] AND LicenseKey contains ‘Maxi’</code></param>
        /// <returns>Count</returns>
        public Response GetDetailsCount(int? id, string conditions = null)
        {
             Task<Response> task = GetDetailsCountAsync(id, conditions);
             return task.Result;
        }

        /// <summary>
        /// Step 1 of an asynchronous call to:  Get a product&#39;s picking/shipping details by its Id, returning the information for a single picking/shipping details detailed row.
        /// Returns an object to use as a parameter in the call to finish the asynchronous call.
        /// </summary>
        /// <param name='id'>The unique Id of the product</param>
        /// <param name='pickingShippingDetailId'>The unique Id for a single instance of the picking/shipping detail.</param>
        /// <returns>Object</returns>
        public async Task<Response> GetDetailByIdAsync(int? id, int? pickingShippingDetailId)
        {
            // Get the list of which required parameters are missing and error out
            List<string> missingParams = new List<string>();
            // Both ids go into the path, so either one being null would give a wrong URL.
            if (id == null) missingParams.Add("id");
            if (pickingShippingDetailId == null) missingParams.Add("pickingShippingDetailId");
            if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // create path and map variables
            String path = "/procurement/products/{id}/pickingShippingDetails/{pickingShippingDetailId}".Replace("{id}", id.ToString()).Replace("{pickingShippingDetailId}", pickingShippingDetailId.ToString());
            var method = "GET";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;

            // make the HTTP request
            Response response = (Response)await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;               
        }

        /// <summary>
        /// Get a product&#39;s picking/shipping details by its Id, returning the information for a single picking/shipping details detailed row.
        /// </summary>
        /// <param name='id'>The unique Id of the product</param>
        /// <param name='pickingShippingDetailId'>The unique Id for a single instance of the picking/shipping detail.</param>
        /// <returns>Object</returns>
        public Response GetDetailById(int? id, int? pickingShippingDetailId)
        {
             Task<Response> task = GetDetailByIdAsync(id, pickingShippingDetailId);
             return task.Result;
        }

        /// <summary>
        /// Step 1 of an asynchronous call to:  Put an entirely new instance for an already existing picking/shipping detail, and if the information is not being placed throughout all the required fields for the new instance, the call will assume nulls for those items.
        /// Returns an object to use as a parameter in the call to finish the asynchronous call.
        /// </summary>
        /// <param name='id'>The unique Id of the product</param>
        /// <param name='pickingShippingDetailId'>The unique Id for a single instance of the product pick/ship detail.</param>
        /// <param name='productPickingShippingDetails'>ProductPickingShippingDetail payload. The Id is not required as it is present in path.</param>
        /// <returns>Object</returns>
        public async Task<Response> ReplaceDetailByIdAsync(int? id, int? pickingShippingDetailId, ProductPickingShippingDetail productPickingShippingDetails)
        {
            // Get the list of which required parameters are missing and error out
            List<string> missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (pickingShippingDetailId == null) missingParams.Add("pickingShippingDetailId");
            if (productPickingShippingDetails == null) missingParams.Add("productPickingShippingDetails");
            if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // Get the list of which required parameters are not initialized within object and error out
            List<string> missingFields = new List<string>();
            // PUT replaces the whole record, so the same four fields required on create are
            // required here too.
            if (productPickingShippingDetails.PickedQuantity == null) missingFields.Add("PickedQuantity");
            if (productPickingShippingDetails.ShippedQuantity == null) missingFields.Add("ShippedQuantity");
            if (productPickingShippingDetails.Warehouse == null) missingFields.Add("Warehouse");
            if (productPickingShippingDetails.WarehouseBin == null) missingFields.Add("WarehouseBin");
            if (missingFields.Count > 0) throw new ApiException(400, "Missing required field(s) for productPickingShippingDetails: " + String.Join(",", missingFields));

            // create path and map variables
            String path = "/procurement/products/{id}/pickingShippingDetails/{pickingShippingDetailId}".Replace("{id}", id.ToString()).Replace("{pickingShippingDetailId}", pickingShippingDetailId.ToString());
            // Fields left null in the body are stored as null by the server under PUT semantics;
            // use the PATCH form to change single fields.
            var method = "PUT";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;

            // Any Id inside the body is sent unchanged; the path id names the record being
            // replaced.
            postBody = productPickingShippingDetails;

            // make the HTTP request
            Response response = (Response)await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;               
        }

        /// <summary>
        /// Put an entirely new instance for an already existing picking/shipping detail, and if the information is not being placed throughout all the required fields for the new instance, the call will assume nulls for those items.
        /// </summary>
        /// <param name='id'>The unique Id of the product</param>
        /// <param name='pickingShippingDetailId'>The unique Id for a single instance of the product pick/ship detail.</param>
        /// <param name='productPickingShippingDetails'>ProductPickingShippingDetail payload. The Id is not required as it is present in path.</param>
        /// <returns>Object</returns>
        public Response ReplaceDetailById(int? id, int? pickingShippingDetailId, ProductPickingShippingDetail productPickingShippingDetails)
        {
             Task<Response> task = ReplaceDetailByIdAsync(id, pickingShippingDetailId, productPickingShippingDetails);
             return task.Result;
        }

        /// <summary>
        /// Step 1 of an asynchronous call to:  Delete a specific picking/shipping detail row by its Id
        /// Returns an object to use as a parameter in the call to finish the asynchronous call.
        /// </summary>
        /// <param name='id'>The unique Id of the product</param>
        /// <param name='pickingShippingDetailId'>The unique Id for a single instance of the picking/shipping detail.</param>
        /// <returns>Object</returns>
        public async Task<Response> DeleteDetailByIdAsync(int? id, int? pickingShippingDetailId)
        {
            // Get the list of which required parameters are missing and error out
            List<string> missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (pickingShippingDetailId == null) missingParams.Add("pickingShippingDetailId");
            // Delete sends no body and no query string; only the two path ids identify the row.
            if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // create path and map variables
            String path = "/procurement/products/{id}/pickingShippingDetails/{pickingShippingDetailId}".Replace("{id}", id.ToString()).Replace("{pickingShippingDetailId}", pickingShippingDetailId.ToString());
            var method = "DELETE";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;

            // make the HTTP request
            Response response = (Response)await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;               
        }

        /// <summary>
        /// Delete a specific picking/shipping detail row by its Id
        /// </summary>
        /// <param name='id'>The unique Id of the product</param>
        /// <param name='pickingShippingDetailId'>The unique Id for a single instance of the picking/shipping detail.</param>
        /// <returns>Object</returns>
        public Response DeleteDetailById(int? id, int? pickingShippingDetailId)
        {
             Task<Response> task = DeleteDetailByIdAsync(id, pickingShippingDetailId);
             return task.Result;
        }

        /// <summary>
        /// Step 1 of an asynchronous call to:  Update an instance of a single picking/shipping detail.
        /// Returns an object to use as a parameter in the call to finish the asynchronous call.
        /// </summary>
        /// <remarks>
        /// Example:
        /// <code>operations = [{"op":"Replace","path":"PickedQuantity","value":9}]</code>
        /// </remarks>
        /// <param name='id'>The unique Id of the product</param>
        /// <param name='pickingShippingDetailId'>The unique Id for a single instance of the picking/shipping detail.</param>
        /// <param name='operations'>"op" can be either add, remove, replace, or undefined. Operations used in the payload must be available on the entity below, and "path" represents the field name.</param>
        /// <returns>Object</returns>
        public async Task<Response> UpdateDetailByIdAsync(int? id, int? pickingShippingDetailId, IList<PatchOperation> operations)
        {
            // Get the list of which required parameters are missing and error out
            List<string> missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (pickingShippingDetailId == null) missingParams.Add("pickingShippingDetailId");
            // A null operations list is rejected, but an empty list passes and is sent as an empty
            // patch.
            if (operations == null) missingParams.Add("operations");
            if (missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // create path and map variables
            String path = "/procurement/products/{id}/pickingShippingDetails/{pickingShippingDetailId}".Replace("{id}", id.ToString()).Replace("{pickingShippingDetailId}", pickingShippingDetailId.ToString());
            var method = "PATCH";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;
            // The operations list is the whole body; each entry names a field by "path", as in the
            // remarks example.
            postBody = operations;

            // make the HTTP request
            Response response = (Response)await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;               
        }

        /// <summary>
        /// Update an instance of a single picking/shipping detail.
        /// </summary>
        /// <remarks>
        /// Example:
        /// <code>operations = [{"op":"Replace","path":"PickedQuantity","value":9}]</code>
        /// </remarks>
        /// <param name='id'>The unique Id of the product</param>
        /// <param name='pickingShippingDetailId'>The unique Id for a single instance of the picking/shipping detail.</param>
        /// <param name='operations'>"op" can be either add, remove, replace, or undefined. Operations used in the payload must be available on the entity below, and "path" represents the field name.</param>
        /// <returns>Object</returns>
        public Response UpdateDetailById(int? id, int? pickingShippingDetailId, IList<PatchOperation> operations)
        {
             Task<Response> task = UpdateDetailByIdAsync(id, pickingShippingDetailId, operations);
             return task.Result;
        }
  }
}
