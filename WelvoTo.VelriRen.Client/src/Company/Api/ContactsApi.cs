using System;
using WelvoTo.VelriRen.Client.Company.Model;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Company.Api
{
    /// <summary>
    /// Thin wrapper over the contacts endpoints. Every method builds a path, an HTTP verb, optional
    /// query parameters and an optional body, then hands them to the shared ApiClient. The
    /// synchronous variants block on the async ones.
    /// </summary>
    public class ContactsApi : IContactsApi
     {
        /// <summary>
        /// Set once in the constructor and shared by every call on this instance. The constructor
        /// does not check it for null, so a null client only fails when the first request is made.
        /// </summary>
        private ApiClient _apiClient;
    
        /// <summary>
        /// Initializes a new instance of the <see cref="ContactsApi"/> class
        /// using an ApiClient
        /// </summary>
        /// <param name="apiClient">An instance of ApiClient</param>
        public ContactsApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        } 

        /// <summary>
        /// Returns a list of contact objects.
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="conditions">Allows you to filter results by any of the model parameters (default to null)</param>
        /// <param name="orderBy">Sets the sort order of the results (default to null)</param>
        /// <param name="childconditions">Allows you to filter by child object parameters. (default to null)</param>
        /// <param name="customfieldconditions">Allows you to filter by custom field parameters. (default to null)</param>
        /// <param name="page">Used to select a particular page of results, Must be greater than zero. (default to null)</param>
        /// <param name="pageSize">Used to control how many results are in a page. (default to null)</param>
        /// <returns>Response</returns>            
        public async Task<Response> GetContactsAsync (string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            var path = "/company/contacts";
            // The path holds no "{format}" token, so this Replace leaves it unchanged. It is kept
            // so that every method builds its path in the same way.
            path = path.Replace("{format}", "json");

            var httpMethod = "GET";
            var queryParams = new Dictionary<String, String>();
            Object bodyParam = null;

            
            // This replaces the dictionary created a few lines above with a new empty one. The
            // earlier instance is discarded before it is ever used.
            queryParams = new Dictionary<String, String>();
            // Only parameters the caller actually supplied are added, so a null argument omits the
            // key entirely rather than sending an empty value. Each key is added at most once, so
            // Add cannot throw on a duplicate.
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            // page and pageSize are sent without a range check. A page of zero or less goes to the
            // server as is, and the server decides how to treat it.
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            // The client receives the query dictionary even when it is empty, as in the case where
            // every filter is null.
            Response apiResponse = await _apiClient.InvokeAPIAsync(path, httpMethod, queryParams, bodyParam);
            
            // The cast is a no-op, because apiResponse is already typed as Response.
            return (Response) apiResponse;
        }
        
        /// <summary>
        /// Returns a list of contact objects. 
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="conditions">Allows you to filter results by any of the model parameters (default to null)</param>
        /// <param name="orderBy">Sets the sort order of the results (default to null)</param>
        /// <param name="childconditions">Allows you to filter by child object parameters. (default to null)</param>
        /// <param name="customfieldconditions">Allows you to filter by custom field parameters. (default to null)</param>
        /// <param name="page">Used to select a particular page of results, Must be greater than zero. (default to null)</param>
        /// <param name="pageSize">Used to control how many results are in a page. (default to null)</param>
        /// <returns>Response</returns>
        public Response GetContacts (string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Blocking on .Result ties up the calling thread until the request completes. A
            // failure inside the task surfaces as an AggregateException wrapping the ApiException,
            // not as the ApiException itself.
            return GetContactsAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }
    
        /// <summary>
        /// Create a new contact. 
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="contact">Contact object </param>
        /// <returns>Response</returns>            
        public async Task<Response> CreateContactAsync (Contact contact)
        {
            // Validation runs in two stages. The first stage rejects a null argument. The second
            // stage inspects the body's fields, so it may only run once the argument is known to
            // be non-null; otherwise reading FirstName would throw a NullReferenceException.
            var missingRequiredParams = new List<String>();
            // verify the required parameter 'contact' is set
            if (contact == null)
                missingRequiredParams.Add("contact");
            // throw error if any required parameters are missing
            if (missingRequiredParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingRequiredParams));
            // Only FirstName is checked on the client. An empty string passes this check, and any
            // other constraints are left to the server.
            var missingParams = new List<String>();

            // verify that Required strings in body params are present
            if (contact.FirstName == null)
                missingParams.Add("FirstName");
	        // throw error if any required fields are missing
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required field(s) for contact: " + String.Join(",", missingParams));

            var path = "/company/contacts";
            path = path.Replace("{format}", "json");

            var httpMethod = "POST";
            // A null query dictionary means the request carries no query string. The contact is
            // sent as the request body instead.
            Dictionary<String, String> queryParams = null;
            Object bodyParam = null;

            
            bodyParam = contact;
            
            // The request is only issued after both validation stages have passed, so a 400
            // ApiException raised here never results in a network call.
            Response apiResponse = await _apiClient.InvokeAPIAsync(path, httpMethod, queryParams, bodyParam);
            
            return (Response) apiResponse;
        }
        
        /// <summary>
        /// Create a new contact.  
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="contact">Contact object </param>
        /// <returns>Response</returns>
        public Response CreateContact (Contact contact)
        {
            return CreateContactAsync(contact).Result;
        }
    
        /// <summary>
        /// Returns a count of the Contact objects.
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="conditions">Allows you to filter results by any of the model parameters (default to null)</param>
        /// <param name="customFieldConditions">Allows you to filter by custom field parameters. (default to null)</param>
        /// <param name="childConditions">Allows you to filter by child object parameters. (default to null)</param>
        /// <returns>Response</returns>            
        public async Task<Response> GetContactsCountAsync (string conditions = null, string customFieldConditions = null, string childConditions = null)
        {
            var path = "/company/contacts/count";
            path = path.Replace("{format}", "json");

            var httpMethod = "GET";
            var queryParams = new Dictionary<String, String>();
            Object bodyParam = null;

            
            queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            // Unlike the list call, the keys here are camel-cased (customFieldConditions,
            // childConditions). The server receives exactly these names, so the casing must be
            // kept.
            if (customFieldConditions != null) queryParams.Add("customFieldConditions", customFieldConditions.ToString());
            if (childConditions != null) queryParams.Add("childConditions", childConditions.ToString());
            Response apiResponse = await _apiClient.InvokeAPIAsync(path, httpMethod, queryParams, bodyParam);
            
            return (Response) apiResponse;
        }
        
        /// <summary>
        /// Returns a count of the Contact objects. 
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="conditions">Allows you to filter results by any of the model parameters (default to null)</param>
        /// <param name="customFieldConditions">Allows you to filter by custom field parameters. (default to null)</param>
        /// <param name="childConditions">Allows you to filter by child object parameters. (default to null)</param>
        /// <returns>Response</returns>
        public Response GetContactsCount (string conditions = null, string customFieldConditions = null, string childConditions = null)
        {
            return GetContactsCountAsync(conditions, customFieldConditions, childConditions).Result;
        }
    
        /// <summary>
        /// Returns an existing Contact object.
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Enter the id of the Contact object (required)</param>
        /// <returns>Response</returns>            
        public async Task<Response> GetContactByIdAsync (int? id)
        {
            // Both the parameter check and the 400 status are raised locally, before any request
            // is sent.
            var missingRequiredParams = new List<String>();
            // verify the required parameter 'id' is set
            if (id == null) 
                missingRequiredParams.Add("id");
            // throw error if any required parameters are missing
            if (missingRequiredParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingRequiredParams));
            

            var path = "/company/contacts/{id}";
            path = path.Replace("{format}", "json");
            // id.ToString() on a non-null int? gives its decimal digits. For example, an id of 42
            // produces "/company/contacts/42". The null check above ensures the placeholder is
            // never replaced with an empty string.
            path = path.Replace("{" + "id" + "}", id.ToString());

            var httpMethod = "GET";
            Dictionary<String, String> queryParams = null;
            Object bodyParam = null;
            
            
            Response apiResponse = await _apiClient.InvokeAPIAsync(path, httpMethod, queryParams, bodyParam);
            
            return (Response) apiResponse;
        }
        
        /// <summary>
        /// Returns an existing Contact object. 
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Enter the id of the Contact object (required)</param>
        /// <returns>Response</returns>
        public Response GetContactById (int? id)
        {
            return GetContactByIdAsync(id).Result;
        }
    
        /// <summary>
        /// Updates an existing Contact object.
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Enter the id of the Contact object (required)</param>
        /// <param name="contact">Contact object </param>
        /// <returns>Response</returns>            
        public async Task<Response> ReplaceContactByIdAsync (int? id, Contact contact)
        {
            // Both required parameters are collected before throwing, so one exception lists them
            // all. For example, if both are null the message is "Missing required parameter(s):
            // id,contact".
            var missingRequiredParams = new List<String>();
            // verify the required parameter 'id' is set
            if (id == null) 
                missingRequiredParams.Add("id");
            // verify the required parameter 'contact' is set
            if (contact == null)
                missingRequiredParams.Add("contact");
            // throw error if any required parameters are missing
            if (missingRequiredParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingRequiredParams));
            // PUT sends the whole contact, and the same FirstName rule as on create applies before
            // the request is made.
            var missingParams = new List<String>();

            // verify that Required strings in body params are present
            if (contact.FirstName == null)
                missingParams.Add("FirstName");
	        // throw error if any required fields are missing
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required field(s) for contact: " + String.Join(",", missingParams));

            var path = "/company/contacts/{id}";
            path = path.Replace("{format}", "json");
            // The id in the path and any id inside the contact body are not compared. The path
            // value decides which record is replaced.
            path = path.Replace("{" + "id" + "}", id.ToString());

            var httpMethod = "PUT";
            Dictionary<String, String> queryParams = null;
            Object bodyParam = null;

            
            bodyParam = contact;
            
            Response apiResponse = await _apiClient.InvokeAPIAsync(path, httpMethod, queryParams, bodyParam);
            
            return (Response) apiResponse;
        }
        
        /// <summary>
        /// Updates an existing Contact object. 
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Enter the id of the Contact object (required)</param>
        /// <param name="contact">Contact object </param>
        /// <returns>Response</returns>
        public Response ReplaceContactById (int? id, Contact contact)
        {
            return ReplaceContactByIdAsync(id, contact).Result;
        }
    
        /// <summary>
        /// Deletes an existing Contact object.
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Enter the id of the Contact object (required)</param>
        /// <param name="transferContactId">Transfer agreements and configurations to another contact (default to null)</param>
        /// <returns>Response</returns>            
        public async Task<Response> DeleteContactByIdAsync (int? id, int? transferContactId = null)
        {
            var missingRequiredParams = new List<String>();
            // verify the required parameter 'id' is set
            if (id == null) 
                missingRequiredParams.Add("id");
            // throw error if any required parameters are missing
            if (missingRequiredParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingRequiredParams));
            

            var path = "/company/contacts/{id}";
            path = path.Replace("{format}", "json");
            // Contacts share the same path for GET, PUT, PATCH and DELETE, so the verb alone
            // selects the operation.
            path = path.Replace("{" + "id" + "}", id.ToString());

            var httpMethod = "DELETE";
            var queryParams = new Dictionary<String, String>();
            Object bodyParam = null;

            
            queryParams = new Dictionary<String, String>();
            // transferContactId is sent only when given. Without it the delete request carries no
            // transfer target.
            if (transferContactId != null) queryParams.Add("transferContactId", transferContactId.ToString());
            Response apiResponse = await _apiClient.InvokeAPIAsync(path, httpMethod, queryParams, bodyParam);
            
            return (Response) apiResponse;
        }
        
        /// <summary>
        /// Deletes an existing Contact object. 
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Enter the id of the Contact object (required)</param>
        /// <param name="transferContactId">Transfer agreements and configurations to another contact (default to null)</param>
        /// <returns>Response</returns>
        public Response DeleteContactById (int? id, int? transferContactId = null)
        {
            return DeleteContactByIdAsync(id, transferContactId).Result;
        }
    
        /// <summary>
        /// Performs the specified update on a specific Contact object.
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Enter the id of the Contact object (required)</param>
        /// <param name="operations">The patch operations that define this update request. (required)</param>
        /// <returns>Response</returns>            
        public async Task<Response> UpdateContactByIdAsync (int? id, IList<PatchOperation> operations)
        {
            // Only null is rejected here. An empty operations list passes this check and is sent
            // as an empty array.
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

            var path = "/company/contacts/{id}";
            path = path.Replace("{format}", "json");
            path = path.Replace("{" + "id" + "}", id.ToString());

            var httpMethod = "PATCH";
            Dictionary<String, String> queryParams = null;
            Object bodyParam = null;

            
            // The list is serialised as the body in its existing order, so the order of the patch
            // operations is preserved.
            bodyParam = operations;
            
            Response apiResponse = await _apiClient.InvokeAPIAsync(path, httpMethod, queryParams, bodyParam);
            
            return (Response) apiResponse;
        }
        
        /// <summary>
        /// Performs the specified update on a specific Contact object. 
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Enter the id of the Contact object (required)</param>
        /// <param name="operations">The patch operations that define this update request. (required)</param>
        /// <returns>Response</returns>
        public Response UpdateContactById (int? id, IList<PatchOperation> operations)
        {
            return UpdateContactByIdAsync(id, operations).Result;
        }
    
        /// <summary>
        /// Returns a specific portal security for the contact.
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Enter the id of the Contact object (required)</param>
        /// <returns>Response</returns>            
        public async Task<Response> GetSecurityAsync (int? id)
        {
            var missingRequiredParams = new List<String>();
            // verify the required parameter 'id' is set
            if (id == null) 
                missingRequiredParams.Add("id");
            // throw error if any required parameters are missing
            if (missingRequiredParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingRequiredParams));
            

            var path = "/company/contacts/{id}/portalSecurity";
            path = path.Replace("{format}", "json");
            // The portal security sub-resource is addressed through the contact id in the path.
            path = path.Replace("{" + "id" + "}", id.ToString());

            var httpMethod = "GET";
            Dictionary<String, String> queryParams = null;
            Object bodyParam = null;
            
            
            Response apiResponse = await _apiClient.InvokeAPIAsync(path, httpMethod, queryParams, bodyParam);
            
            return (Response) apiResponse;
        }
        
        /// <summary>
        /// Returns a specific portal security for the contact. 
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Enter the id of the Contact object (required)</param>
        /// <returns>Response</returns>
        public Response GetSecurity (int? id)
        {
            return GetSecurityAsync(id).Result;
        }
    
        /// <summary>
        /// Sends an email to the specified contact providing password information.
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="request">Password request object (required)</param>
        /// <returns>Response</returns>            
        public async Task<Response> CreatePasswordAsync (RequestPasswordRequest request)
        {
            var missingRequiredParams = new List<String>();
            // verify the required parameter 'request' is set
            if (request == null)
                missingRequiredParams.Add("request");
            // throw error if any required parameters are missing
            if (missingRequiredParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingRequiredParams));
            // Only Email is checked; a request with an empty Email string still passes this check.
            var missingParams = new List<String>();

            // verify that Required strings in body params are present
            if (request.Email == null)
                missingParams.Add("Email");
	        // throw error if any required fields are missing
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required field(s) for request: " + String.Join(",", missingParams));

            var path = "/company/contacts/requestPassword";
            path = path.Replace("{format}", "json");

            var httpMethod = "POST";
            Dictionary<String, String> queryParams = null;
            Object bodyParam = null;

            
            bodyParam = request;
            
            Response apiResponse = await _apiClient.InvokeAPIAsync(path, httpMethod, queryParams, bodyParam);
            
            return (Response) apiResponse;
        }
        
        /// <summary>
        /// Sends an email to the specified contact providing password information. 
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="request">Password request object (required)</param>
        /// <returns>Response</returns>
        public Response CreatePassword (RequestPasswordRequest request)
        {
            return CreatePasswordAsync(request).Result;
        }
    
        /// <summary>
        /// Validates the provided email and password combination against the VelriRen client portal. Note: If SSO is allowed, validation will succeed even if the supplied password is invalid. 
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="request">Portal validation request object. (required)</param>
        /// <returns>Response</returns>            
        public async Task<Response> CreateCredentialAsync (ValidatePortalRequest request)
        {
            var missingRequiredParams = new List<String>();
            // verify the required parameter 'request' is set
            if (request == null)
                missingRequiredParams.Add("request");
            // throw error if any required parameters are missing
            if (missingRequiredParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingRequiredParams));
            // Both fields are checked before throwing, so a request with neither field set reports
            // "Email,Password" in a single message.
            var missingParams = new List<String>();

            // verify that Required strings in body params are present
            if (request.Email == null)
                missingParams.Add("Email");

            // verify that Required strings in body params are present
            if (request.Password == null)
                missingParams.Add("Password");
	        // throw error if any required fields are missing
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required field(s) for request: " + String.Join(",", missingParams));

            // The credentials travel in the POST body, not in the query string.
            var path = "/company/contacts/validatePortalCredentials";
            path = path.Replace("{format}", "json");

            var httpMethod = "POST";
            Dictionary<String, String> queryParams = null;
            Object bodyParam = null;

            
            bodyParam = request;
            
            // Per the summary above, a success from this call does not prove the password was
            // correct when SSO is allowed.
            Response apiResponse = await _apiClient.InvokeAPIAsync(path, httpMethod, queryParams, bodyParam);
            
            return (Response) apiResponse;
        }
        
        /// <summary>
        /// Validates the provided email and password combination against the VelriRen client portal. Note: If SSO is allowed, validation will succeed even if the supplied password is invalid.  
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="request">Portal validation request object. (required)</param>
        /// <returns>Response</returns>
        public Response CreateCredential (ValidatePortalRequest request)
        {
            return CreateCredentialAsync(request).Result;
        }
    
        /// <summary>
        /// Retrieves the image associated with the contact. 
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Enter the id of the Contact object (required)</param>
        /// <param name="useDefaultFlag">Indicates whether to use a default image if one doesn&#x27;t exist. (default to null)</param>
        /// <param name="lastModified">Retrieves the image if it has been changed since the time specified.  (default to null)</param>
        /// <returns>Response</returns>            
        public async Task<Response> GetImageAsync (int? id, bool? useDefaultFlag = null, string lastModified = null)
        {
            var missingRequiredParams = new List<String>();
            // verify the required parameter 'id' is set
            if (id == null) 
                missingRequiredParams.Add("id");
            // throw error if any required parameters are missing
            if (missingRequiredParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingRequiredParams));
            

            var path = "/company/contacts/{id}/image";
            path = path.Replace("{format}", "json");
            path = path.Replace("{" + "id" + "}", id.ToString());

            var httpMethod = "GET";
            var queryParams = new Dictionary<String, String>();
            Object bodyParam = null;

            
            queryParams = new Dictionary<String, String>();
            // bool?.ToString() produces "True" or "False" with a capital letter. The value is sent
            // in that form, not as lowercase JSON.
            if (useDefaultFlag != null) queryParams.Add("useDefaultFlag", useDefaultFlag.ToString());
            // lastModified is passed through as the caller wrote it, with no parsing or formatting
            // applied.
            if (lastModified != null) queryParams.Add("lastModified", lastModified.ToString());
            Response apiResponse = await _apiClient.InvokeAPIAsync(path, httpMethod, queryParams, bodyParam);
            
            return (Response) apiResponse;
        }
        
        /// <summary>
        /// Retrieves the image associated with the contact.  
        /// </summary>
        /// <exception cref="WelvoTo.VelriRen.Client.Company.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Enter the id of the Contact object (required)</param>
        /// <param name="useDefaultFlag">Indicates whether to use a default image if one doesn&#x27;t exist. (default to null)</param>
        /// <param name="lastModified">Retrieves the image if it has been changed since the time specified.  (default to null)</param>
        /// <returns>Response</returns>
        public Response GetImage (int? id, bool? useDefaultFlag = null, string lastModified = null)
        {
            return GetImageAsync(id, useDefaultFlag, lastModified).Result;
        }
    
    }
}
