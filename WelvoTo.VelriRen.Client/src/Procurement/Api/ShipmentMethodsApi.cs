using System;
using System.Collections.Generic;
using WelvoTo.VelriRen.Client.Procurement.Model;
using WelvoTo.VelriRen.Client.Common.Model;
using System.Threading.Tasks;

namespace WelvoTo.VelriRen.Client.Procurement.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class ShipmentMethodsApi : IShipmentMethodsApi
    {
        /// <summary>
        /// Every request in this class goes through this shared client. Nothing here checks it for
        /// null, so a null client fails only on the first call.
        /// </summary>
        ApiClient _apiClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="ShipmentMethodsApi"/> class.
        /// </summary>
        /// <param name="apiClient"> an instance of ApiClient</param>
        public ShipmentMethodsApi(ApiClient apiClient)
        {
          _apiClient = apiClient;
        }

        /// <summary>
        /// List all shipment methods.
        /// </summary>
        /// <param name="conditions">Used to filter results for getting shipment methods. [Allowed fields: name]</param>
        /// <param name="orderBy">Controls the default sorting of records on the GET. Default is the store procedures default sort. Descending order should have a dash - before the field name, otherwise ascending is assumed.</param>
        /// <param name="childconditions">Used to specify the child conditions for getting shipment methods. [Available endpoints: shipmentmethods]</param>
        /// <param name="customfieldconditions">Used to specify the custom field conditions for getting shipment methods.</param>
        /// <param name="page">Specify which page of the query should be returned</param>
        /// <param name="pageSize">Define how many records per page to return</param>
        /// <returns>Response</returns>
        public async Task<Response> GetShipmentmethodsAsync (string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            
    
            var path = "/procurement/shipmentmethods";
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            
            // Only non-null arguments become query keys, so the service never sees a key whose
            // value is empty. Each key is added once, so Add cannot hit a duplicate.
            queryParams = new Dictionary<string, string>();if (conditions != null) queryParams.Add("conditions", conditions.ToString());
if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
// Nullable int ToString gives the plain number, for example page 3 is sent as "3". Zero and
// negative values are passed through unchecked.
if (page != null) queryParams.Add("page", page.ToString());
if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());

            // The dictionary is never null here, even when no filter is given. With no arguments
            // it is simply empty.
            Response responseObject = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return responseObject;
            
        }

        /// <summary>
        /// List all shipment methods.
        /// </summary>
        /// <param name="conditions">Used to filter results for getting shipment methods. [Allowed fields: name]</param>
        /// <param name="orderBy">Controls the default sorting of records on the GET. Default is the store procedures default sort. Descending order should have a dash - before the field name, otherwise ascending is assumed.</param>
        /// <param name="childconditions">Used to specify the child conditions for getting shipment methods. [Available endpoints: shipmentmethods]</param>
        /// <param name="customfieldconditions">Used to specify the custom field conditions for getting shipment methods.</param>
        /// <param name="page">Specify which page of the query should be returned</param>
        /// <param name="pageSize">Define how many records per page to return</param>
        /// <returns>Response</returns>
        public Response GetShipmentmethods (string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            
            // Blocks the caller on the async call through .Result. Any failure, including the
            // ApiException from validation, arrives wrapped in an AggregateException instead of
            // being thrown directly.
            return GetShipmentmethodsAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }
        
        /// <summary>
        /// Creates a new shipment method. No ReadOnly properties should be passed when creating this resource.
        /// </summary>
        /// <param name="shipmentMethod">ShipmentMethod object</param>
        /// <returns>Response</returns>
        public async Task<Response> CreateShipmentmethodAsync (ShipmentMethod shipmentMethod)
        {

            // Null checks come first, so the field check below can read Name without a null
            // reference error.
            List<string> missingParameters = new List<string>();
            // verify the required parameter 'shipmentMethod' is set
            if (shipmentMethod == null)
                missingParameters.Add("shipmentMethod");
            // Every missing argument is gathered before throwing, so one exception names them all.
            // The status is 400, as if the service had rejected the request, yet nothing was sent.
            if (missingParameters.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParameters));
            
            // verify required parameters are in the object
            List<string> parameterArray = new List<string>();
            // Only Name is required on the client side. An empty string passes this check, because
            // only null is caught.
            if(shipmentMethod.Name == null)
                parameterArray.Add("Name");
            
            // This second exception keeps the "field(s)" wording separate from the
            // missing-parameter case, so callers can tell the two apart by message.
            if(parameterArray.Count > 0)
                throw new ApiException(400, "Missing required field(s) for shipmentMethod: " + string.Join(",", parameterArray));
            
    
            var path = "/procurement/shipmentmethods";
            var method = "POST";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            
            // The model object itself is the body, and the client serializes it. Read-only
            // properties are not stripped here.
            postBody = shipmentMethod;

            Response responseObject = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return responseObject;
            
        }

        /// <summary>
        /// Creates a new shipment method. No ReadOnly properties should be passed when creating this resource.
        /// </summary>
        /// <param name="shipmentMethod">ShipmentMethod object</param>
        /// <returns>Response</returns>
        public Response CreateShipmentmethod (ShipmentMethod shipmentMethod)
        {
            
            return CreateShipmentmethodAsync(shipmentMethod).Result;
        }
        
        /// <summary>
        /// Returns a count of all shipment methods.
        /// </summary>
        /// <param name="conditions">Used to filter results for getting shipment methods. [Allowed fields: name]</param>
        /// <returns>Response</returns>
        public async Task<Response> GetShipmentmethodsCountAsync (string conditions = null)
        {
            
    
            var path = "/procurement/shipmentmethods/count";
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            
            // The count endpoint takes only the conditions filter. Paging and sorting do not apply
            // to a count.
            queryParams = new Dictionary<string, string>();if (conditions != null) queryParams.Add("conditions", conditions.ToString());

            Response responseObject = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return responseObject;
            
        }

        /// <summary>
        /// Returns a count of all shipment methods.
        /// </summary>
        /// <param name="conditions">Used to filter results for getting shipment methods. [Allowed fields: name]</param>
        /// <returns>Response</returns>
        public Response GetShipmentmethodsCount (string conditions = null)
        {
            
            return GetShipmentmethodsCountAsync(conditions).Result;
        }
        
        /// <summary>
        /// Gets the specified shipment method.
        /// </summary>
        /// <param name="id">shipment method id</param>
        /// <returns>Response</returns>
        public async Task<Response> GetShipmentmethodByIdAsync (int? id)
        {

            // The id is nullable so that a missing value reaches this check and becomes an
            // ApiException rather than a compile-time requirement.
            List<string> missingParameters = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null)
                missingParameters.Add("id");
            if (missingParameters.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParameters));
            
    
            var path = "/procurement/shipmentmethods/{id}";
            // The id is put into the template as plain text, for example id 42 gives
            // "/procurement/shipmentmethods/42". Zero and negative ids are not rejected.
            path = path.Replace("{id}", id.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            

            Response responseObject = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return responseObject;
            
        }

        /// <summary>
        /// Gets the specified shipment method.
        /// </summary>
        /// <param name="id">shipment method id</param>
        /// <returns>Response</returns>
        public Response GetShipmentmethodById (int? id)
        {
            
            return GetShipmentmethodByIdAsync(id).Result;
        }
        
        /// <summary>
        /// Replaces specified shipment method.
        /// </summary>
        /// <param name="id">shipment method id</param><param name="shipmentMethod">shipment method object</param>
        /// <returns>Response</returns>
        public async Task<Response> ReplaceShipmentmethodByIdAsync (int? id, ShipmentMethod shipmentMethod)
        {

            List<string> missingParameters = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null)
                missingParameters.Add("id");
            // verify the required parameter 'shipmentMethod' is set
            if (shipmentMethod == null)
                missingParameters.Add("shipmentMethod");
            // Both id and body are checked before either is used. With both null, the message
            // lists "id,shipmentMethod".
            if (missingParameters.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParameters));
            
            // verify required parameters are in the object
            List<string> parameterArray = new List<string>();
            // A replace needs the same required field as a create, because the whole record is
            // sent.
            if(shipmentMethod.Name == null)
                parameterArray.Add("Name");
            
            if(parameterArray.Count > 0)
                throw new ApiException(400, "Missing required field(s) for shipmentMethod: " + string.Join(",", parameterArray));
            
    
            var path = "/procurement/shipmentmethods/{id}";
            path = path.Replace("{id}", id.ToString());
            var method = "PUT";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            
            // A PUT sends the full object, so any property left null may be stored as empty by the
            // service.
            postBody = shipmentMethod;

            Response responseObject = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return responseObject;
            
        }

        /// <summary>
        /// Replaces specified shipment method.
        /// </summary>
        /// <param name="id">shipment method id</param><param name="shipmentMethod">shipment method object</param>
        /// <returns>Response</returns>
        public Response ReplaceShipmentmethodById (int? id, ShipmentMethod shipmentMethod)
        {
            
            return ReplaceShipmentmethodByIdAsync(id, shipmentMethod).Result;
        }
        
        /// <summary>
        /// Deletes the specified shipment method.
        /// </summary>
        /// <param name="id">shipment method id</param>
        /// <returns>Response</returns>
        public async Task<Response> DeleteShipmentmethodByIdAsync (int? id)
        {

            List<string> missingParameters = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null)
                missingParameters.Add("id");
            // Delete sends no body and no query. Only the id in the path picks the record.
            if (missingParameters.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParameters));
            
    
            var path = "/procurement/shipmentmethods/{id}";
            path = path.Replace("{id}", id.ToString());
            var method = "DELETE";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            

            Response responseObject = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return responseObject;
            
        }

        /// <summary>
        /// Deletes the specified shipment method.
        /// </summary>
        /// <param name="id">shipment method id</param>
        /// <returns>Response</returns>
        public Response DeleteShipmentmethodById (int? id)
        {
            
            return DeleteShipmentmethodByIdAsync(id).Result;
        }
        
        /// <summary>
        /// Updates a single or multiple attributes of an existing resource using JSON Patch syntax.
        /// </summary>
        /// <remarks>
        /// This allows you to update a single or multiple attributes using json patch
        /// </remarks><param name="id">id path parameter. Unique numeric ID of the shipment method to partial update.</param><param name="operations">update patch object</param>
        /// <returns>Response</returns>
        public async Task<Response> UpdateShipmentmethodByIdAsync (int? id, IList<PatchOperation> operations)
        {

            List<string> missingParameters = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null)
                missingParameters.Add("id");
            // verify the required parameter 'operations' is set
            if (operations == null)
                missingParameters.Add("operations");
            // Only a null list is rejected. An empty list is still sent as an empty patch
            // document.
            if (missingParameters.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParameters));
            
    
            var path = "/procurement/shipmentmethods/{id}";
            path = path.Replace("{id}", id.ToString());
            var method = "PATCH";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            
            // The patch operations are sent as a list, in order. JSON Patch applies them in
            // sequence, so their order matters.
            postBody = operations;

            Response responseObject = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return responseObject;
            
        }

        /// <summary>
        /// Updates a single or multiple attributes of an existing resource using JSON Patch syntax.
        /// </summary>
        /// <remarks>
        /// This allows you to update a single or multiple attributes using json patch
        /// </remarks><param name="id">id path parameter. Unique numeric ID of the shipment method to partial update.</param><param name="operations">update patch object</param>
        /// <returns>Response</returns>
        public Response UpdateShipmentmethodById (int? id, IList<PatchOperation> operations)
        {
            
            // This has the same blocking and AggregateException wrapping as the other synchronous
            // wrappers.
            return UpdateShipmentmethodByIdAsync(id, operations).Result;
        }
        
    }
}
