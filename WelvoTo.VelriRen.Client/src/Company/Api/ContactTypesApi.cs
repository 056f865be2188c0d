using System;
using WelvoTo.VelriRen.Client.Company.Model;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Company.Api
{
    /// <summary>
    /// Wrapper for the contact type endpoints, which live under "/company/contacts/types".
    /// </summary>
    public class ContactTypesApi : IContactTypesApi
     {
        /// <summary>
        /// This field is shared by all calls on the instance and is never null-checked.
        /// </summary>
        private ApiClient _apiClient;
    
        /// <summary>
        /// Initializes a new instance of the <see cref="ContactTypesApi"/> class
        /// using an ApiClient
        /// </summary>
        /// <param name="apiClient">An instance of ApiClient</param>
        public ContactTypesApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        } 

        /// <summary>
        /// Returns a list of Contact Type objects.
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="conditions">Allows you to filter results by any of the model parameters (default to null)</param>
        /// <param name="orderBy">Sets the sort order of the results (default to null)</param>
        /// <param name="childconditions">Allows you to filter by child object parameters. (default to null)</param>
        /// <param name="customfieldconditions">Allows you to filter by custom field parameters. (default to null)</param>
        /// <param name="page">Used to select a particular page of results, Must be greater than zero. (default to null)</param>
        /// <param name="pageSize">Used to control how many results are in a page. (default to null)</param>
        /// <returns>Response</returns>            
        public async Task<Response> GetTypesAsync (string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // This route shares the "/company/contacts" prefix. The "types" segment is what
            // distinguishes it from a contact id lookup.
            var path = "/company/contacts/types";
            path = path.Replace("{format}", "json");

            var httpMethod = "GET";
            var queryParams = new Dictionary<String, String>();
            Object bodyParam = null;

            
            // This discards the dictionary created a few lines above. Only the arguments that are
            // non-null become query keys.
            queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            // The page value is not checked to be greater than zero, even though the parameter
            // documentation requires it.
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            Response apiResponse = await _apiClient.InvokeAPIAsync(path, httpMethod, queryParams, bodyParam);
            
            return (Response) apiResponse;
        }
        
        /// <summary>
        /// Returns a list of Contact Type objects. 
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="conditions">Allows you to filter results by any of the model parameters (default to null)</param>
        /// <param name="orderBy">Sets the sort order of the results (default to null)</param>
        /// <param name="childconditions">Allows you to filter by child object parameters. (default to null)</param>
        /// <param name="customfieldconditions">Allows you to filter by custom field parameters. (default to null)</param>
        /// <param name="page">Used to select a particular page of results, Must be greater than zero. (default to null)</param>
        /// <param name="pageSize">Used to control how many results are in a page. (default to null)</param>
        /// <returns>Response</returns>
        public Response GetTypes (string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            return GetTypesAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }
    
        /// <summary>
        /// Create a new Contact Type object. 
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="contactType">Contact Type object. Adding an id to the object will be ignored. (required)</param>
        /// <returns>Response</returns>            
        public async Task<Response> CreateTypeAsync (ContactType contactType)
        {
            // The null check must run first, because the Description check dereferences
            // contactType.
            var missingRequiredParams = new List<String>();
            // verify the required parameter 'contactType' is set
            if (contactType == null)
                missingRequiredParams.Add("contactType");
            // throw error if any required parameters are missing
            if (missingRequiredParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingRequiredParams));
            // Only Description is required on the client. Per the parameter documentation, any id
            // set on the object is ignored on create.
            var missingParams = new List<String>();

            // verify that Required strings in body params are present
            if (contactType.Description == null)
                missingParams.Add("Description");
	        // throw error if any required fields are missing
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required field(s) for contactType: " + String.Join(",", missingParams));

            var path = "/company/contacts/types";
            path = path.Replace("{format}", "json");

            var httpMethod = "POST";
            Dictionary<String, String> queryParams = null;
            Object bodyParam = null;

            
            bodyParam = contactType;
            
            Response apiResponse = await _apiClient.InvokeAPIAsync(path, httpMethod, queryParams, bodyParam);
            
            return (Response) apiResponse;
        }
        
        /// <summary>
        /// Create a new Contact Type object.  
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="contactType">Contact Type object. Adding an id to the object will be ignored. (required)</param>
        /// <returns>Response</returns>
        public Response CreateType (ContactType contactType)
        {
            // This blocks on the async call. Failures surface wrapped in an AggregateException.
            return CreateTypeAsync(contactType).Result;
        }
    
        /// <summary>
        /// Returns a count of the Contact Type objects.
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="conditions">Allows you to filter results by any of the model parameters (default to null)</param>
        /// <returns>Response</returns>            
        public async Task<Response> GetTypesCountAsync (string conditions = null)
        {
            var path = "/company/contacts/types/count";
            path = path.Replace("{format}", "json");

            var httpMethod = "GET";
            var queryParams = new Dictionary<String, String>();
            Object bodyParam = null;

            
            queryParams = new Dictionary<String, String>();
            // Only conditions is supported when counting types.
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            Response apiResponse = await _apiClient.InvokeAPIAsync(path, httpMethod, queryParams, bodyParam);
            
            return (Response) apiResponse;
        }
        
        /// <summary>
        /// Returns a count of the Contact Type objects. 
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="conditions">Allows you to filter results by any of the model parameters (default to null)</param>
        /// <returns>Response</returns>
        public Response GetTypesCount (string conditions = null)
        {
            return GetTypesCountAsync(conditions).Result;
        }
    
        /// <summary>
        /// Returns an existing Contact Type object.
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Enter the id of the Contact Type object (required)</param>
        /// <returns>Response</returns>            
        public async Task<Response> GetTypeByIdAsync (int? id)
        {
            var missingRequiredParams = new List<String>();
            // verify the required parameter 'id' is set
            if (id == null) 
                missingRequiredParams.Add("id");
            // throw error if any required parameters are missing
            if (missingRequiredParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingRequiredParams));
            

            var path = "/company/contacts/types/{id}";
            path = path.Replace("{format}", "json");
            // For example, an id of 3 produces "/company/contacts/types/3". The null check above
            // guarantees that a value is present.
            path = path.Replace("{" + "id" + "}", id.ToString());

            var httpMethod = "GET";
            Dictionary<String, String> queryParams = null;
            Object bodyParam = null;
            
            
            Response apiResponse = await _apiClient.InvokeAPIAsync(path, httpMethod, queryParams, bodyParam);
            
            return (Response) apiResponse;
        }
        
        /// <summary>
        /// Returns an existing Contact Type object. 
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Enter the id of the Contact Type object (required)</param>
        /// <returns>Response</returns>
        public Response GetTypeById (int? id)
        {
            return GetTypeByIdAsync(id).Result;
        }
    
        /// <summary>
        /// Updates an existing Contact Type object.
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Enter the id of the Contact Type object (required)</param>
        /// <param name="contactType">Contact Type object (required)</param>
        /// <returns>Response</returns>            
        public async Task<Response> ReplaceTypeByIdAsync (int? id, ContactType contactType)
        {
            // Both missing parameters are reported in one exception, before any request is made.
            var missingRequiredParams = new List<String>();
            // verify the required parameter 'id' is set
            if (id == null) 
                missingRequiredParams.Add("id");
            // verify the required parameter 'contactType' is set
            if (contactType == null)
                missingRequiredParams.Add("contactType");
            // throw error if any required parameters are missing
            if (missingRequiredParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingRequiredParams));
            // The replace requires the same Description field as create.
            var missingParams = new List<String>();

            // verify that Required strings in body params are present
            if (contactType.Description == null)
                missingParams.Add("Description");
	        // throw error if any required fields are missing
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required field(s) for contactType: " + String.Join(",", missingParams));

            var path = "/company/contacts/types/{id}";
            path = path.Replace("{format}", "json");
            // The path id decides which type is replaced. The body is not compared against it.
            path = path.Replace("{" + "id" + "}", id.ToString());

            var httpMethod = "PUT";
            Dictionary<String, String> queryParams = null;
            Object bodyParam = null;

            
            bodyParam = contactType;
            
            Response apiResponse = await _apiClient.InvokeAPIAsync(path, httpMethod, queryParams, bodyParam);
            
            return (Response) apiResponse;
        }
        
        /// <summary>
        /// Updates an existing Contact Type object. 
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Enter the id of the Contact Type object (required)</param>
        /// <param name="contactType">Contact Type object (required)</param>
        /// <returns>Response</returns>
        public Response ReplaceTypeById (int? id, ContactType contactType)
        {
            return ReplaceTypeByIdAsync(id, contactType).Result;
        }
    
        /// <summary>
        /// Deletes an existing Contact Type object.
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Enter the id of the Contact Type object (required)</param>
        /// <returns>Response</returns>            
        public async Task<Response> DeleteTypeByIdAsync (int? id)
        {
            var missingRequiredParams = new List<String>();
            // verify the required parameter 'id' is set
            if (id == null) 
                missingRequiredParams.Add("id");
            // throw error if any required parameters are missing
            if (missingRequiredParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingRequiredParams));
            

            var path = "/company/contacts/types/{id}";
            path = path.Replace("{format}", "json");
            // The delete takes no query parameters. Unlike deleting a contact, it has no transfer
            // option.
            path = path.Replace("{" + "id" + "}", id.ToString());

            var httpMethod = "DELETE";
            Dictionary<String, String> queryParams = null;
            Object bodyParam = null;
            
            
            Response apiResponse = await _apiClient.InvokeAPIAsync(path, httpMethod, queryParams, bodyParam);
            
            return (Response) apiResponse;
        }
        
        /// <summary>
        /// Deletes an existing Contact Type object. 
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Enter the id of the Contact Type object (required)</param>
        /// <returns>Response</returns>
        public Response DeleteTypeById (int? id)
        {
            return DeleteTypeByIdAsync(id).Result;
        }
    
        /// <summary>
        /// Performs the specified update on the Contact Type object.
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Enter the id of the Contact Type object (required)</param>
        /// <param name="operations">The patch operations that define this update request. (required)</param>
        /// <returns>Response</returns>            
        public async Task<Response> UpdateTypeByIdAsync (int? id, IList<PatchOperation> operations)
        {
            // Only null is rejected here; an empty operations list is sent as an empty array.
            var missingRequiredParams = new List<String>();
            // verify the required parameter 'id' is set
            if (id == null) 
                missingRequiredParams.Add("id");
            // verify the required parameter 'operations' is set
            if (operations == null)
                missingRequiredParams.Add("operations");
            // throw error if any required parameters are missing
            if (missingRequiredParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingRequiredParams));

            var path = "/company/contacts/types/{id}";
            path = path.Replace("{format}", "json");
            path = path.Replace("{" + "id" + "}", id.ToString());

            var httpMethod = "PATCH";
            Dictionary<String, String> queryParams = null;
            Object bodyParam = null;

            
            // The operations are serialised as the body in the caller's order.
            bodyParam = operations;
            
            Response apiResponse = await _apiClient.InvokeAPIAsync(path, httpMethod, queryParams, bodyParam);
            
            return (Response) apiResponse;
        }
        
        /// <summary>
        /// Performs the specified update on the Contact Type object. 
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Enter the id of the Contact Type object (required)</param>
        /// <param name="operations">The patch operations that define this update request. (required)</param>
        /// <returns>Response</returns>
        public Response UpdateTypeById (int? id, IList<PatchOperation> operations)
        {
            return UpdateTypeByIdAsync(id, operations).Result;
        }
    
    }
}
