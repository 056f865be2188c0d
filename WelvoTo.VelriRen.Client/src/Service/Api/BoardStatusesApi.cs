using System;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Service.Model;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WelvoTo.VelriRen.Client.Service.Api
{
    /// <summary>
    /// Wraps the board status endpoints under /service/boards/{id}/statuses. Each operation has an
    /// async form and a blocking form that waits on the async one. Every request goes through the
    /// single ApiClient passed to the constructor.
    /// </summary>
    public class BoardStatusesApi : IBoardStatusesApi
    {
        private ApiClient _apiClient;

        /// <summary>
        /// The client is stored as given and never checked here. A null client only fails when the
        /// first request is sent, not at construction.
        /// </summary>
        public BoardStatusesApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }
    
        /// <summary>
        /// Get Statuses for a board
        ///  Returns all statuses for the requested service module
        /// </summary>
        /// <param name="id">service module identifier</param>
        /// <param name="conditions">free-form search conditions. See developer guide for syntax and usage details</param>
        /// <param name="orderBy">comma separated list of fields and direction. (example Id desc, summary asc)</param>
        /// <param name="childconditions">Deprecated as of API version 4.0: free-form search conditions for child objects</param>
        /// <param name="customfieldconditions">Deprecated as of API version 4.0: free-form search conditions for custom fields</param>
        /// <param name="page">provides support for paginated results. Default value is 1.</param>
        /// <param name="pageSize">provides support for paginated results. Sets the number of records that should be returned per-page. Default value is 25.</param>
        /// <returns>Response</returns>
        public async Task<Response> GetStatusesAsync (int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null) 
        {
            // Every missing required parameter is collected before throwing, so one exception
            // names them all. With id and status both null the message ends "id,status".
            var missingFields = new List<string>();
            
            if(id == null) 
            {
                missingFields.Add("id");
            }
            

            // This check runs before any request is built. A missing id never reaches the server,
            // and the caller gets ApiException with status 400 instead.
            if(missingFields.Count > 0) 
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",",missingFields));
            }

            // create path and map variables
            var path = "/service/boards/{id}/statuses".Replace("{id}", id.ToString());
            
            // Only a non-null id gets this far, so id.ToString() in the path above is always a
            // number such as "/service/boards/7/statuses".
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            // The dictionary is always created, even when empty. With no optional arguments the
            // GET goes out with no query parameters, and the server applies its own defaults (page
            // 1, 25 per page).
            queryParams = new Dictionary<string, string>();
            // A null argument is left out of the query rather than sent as an empty value. An
            // empty string is not null and is sent as an empty parameter.
            if(conditions != null) queryParams.Add("conditions", conditions.ToString());
            if(orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if(childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if(customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            // page and pageSize are passed through as given. Zero or negative values are not
            // checked here and are left to the server.
            if(page != null) queryParams.Add("page", page.ToString());
            if(pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            
            var response = await(_apiClient.InvokeAPIAsync (path, method, queryParams, postBody));
            return response;
            
        }

        /// <summary>
        /// Get Statuses for a board
        ///  Returns all statuses for the requested service module
        /// </summary>
        /// <param name="id">service module identifier</param>
        /// <param name="conditions">free-form search conditions. See developer guide for syntax and usage details</param>
        /// <param name="orderBy">comma separated list of fields and direction. (example Id desc, summary asc)</param>
        /// <param name="childconditions">Deprecated as of API version 4.0: free-form search conditions for child objects</param>
        /// <param name="customfieldconditions">Deprecated as of API version 4.0: free-form search conditions for custom fields</param>
        /// <param name="page">provides support for paginated results. Default value is 1.</param>
        /// <param name="pageSize">provides support for paginated results. Sets the number of records that should be returned per-page. Default value is 25.</param>
        /// <returns>Response</returns>
        public Response GetStatuses (int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null) 
        {
            // Runs the async version and blocks until it finishes. Validation failures and request
            // errors then surface wrapped in an AggregateException, not as a bare ApiException.
            var task = GetStatusesAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize);
            return task.Result;
        }
    
        /// <summary>
        /// Create a new board status
        ///  Creates the provided details as a new status for this board. 
        /// </summary>
        /// <param name="id">service module identifier</param>
        /// <param name="status">Status object that is to be created</param>
        /// <returns>Response</returns>
        public async Task<Response> CreateStatusAsync (int? id, Status status) 
        {
            // Parameter checks come first because the field check below reads status.Name. Testing
            // the fields before status is known to be non-null would throw NullReferenceException
            // instead of ApiException.
            var missingFields = new List<string>();
            
            if(id == null) 
            {
                missingFields.Add("id");
            }
            
            if(status == null) 
            {
                missingFields.Add("status");
            }
            

            if(missingFields.Count > 0) 
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",",missingFields));
            }

            // This second pass covers fields inside the body. Only Name is required, and an empty
            // Name string passes because only null is rejected.
            var requiredFields = new List<string>();
            
            if(status.Name == null) 
            {
                requiredFields.Add("Name");
            }
             
            // This uses a separate message ("required field(s) for status") from the parameter
            // check. A caller can tell a missing argument from an incomplete object by the text.
            if(requiredFields.Count > 0) 
            {
              throw new ApiException(400, "Missing required field(s) for status: " + string.Join(",",requiredFields));
            }

            // create path and map variables
            var path = "/service/boards/{id}/statuses".Replace("{id}", id.ToString());
            
            // POST to the collection path creates the status. The Status object is the body and
            // there is no query string.
            var method = "POST"; 
            Dictionary<string, string> queryParams = null;
            Object postBody = null;
            
            postBody = status;       
            var response = await(_apiClient.InvokeAPIAsync (path, method, queryParams, postBody));
            return response;
            
        }

        /// <summary>
        /// Create a new board status
        ///  Creates the provided details as a new status for this board. 
        /// </summary>
        /// <param name="id">service module identifier</param>
        /// <param name="status">Status object that is to be created</param>
        /// <returns>Response</returns>
        public Response CreateStatus (int? id, Status status) 
        {
            // Blocking form of CreateStatusAsync; exceptions arrive wrapped in AggregateException.
            var task = CreateStatusAsync(id, status);
            return task.Result;
        }
    
        /// <summary>
        /// Get Statuses Count
        ///  Returns the number available Statuses for the requested service module
        /// </summary>
        /// <param name="id">service module identifier</param>
        /// <param name="conditions">free-form search conditions. See developer guide for syntax and usage details</param>
        /// <returns>Response</returns>
        public async Task<Response> GetStatusesCountAsync (int? id, string conditions = null) 
        {
            // Same id check as the other calls. The count endpoint needs only the board id.
            var missingFields = new List<string>();
            
            if(id == null) 
            {
                missingFields.Add("id");
            }
            

            if(missingFields.Count > 0) 
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",",missingFields));
            }

            // create path and map variables
            var path = "/service/boards/{id}/statuses/count".Replace("{id}", id.ToString());
            
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            // Only conditions is forwarded, since a count has no paging or ordering. Without
            // conditions the count covers every status of the board.
            queryParams = new Dictionary<string, string>();
            if(conditions != null) queryParams.Add("conditions", conditions.ToString());
            
            var response = await(_apiClient.InvokeAPIAsync (path, method, queryParams, postBody));
            return response;
            
        }

        /// <summary>
        /// Get Statuses Count
        ///  Returns the number available Statuses for the requested service module
        /// </summary>
        /// <param name="id">service module identifier</param>
        /// <param name="conditions">free-form search conditions. See developer guide for syntax and usage details</param>
        /// <returns>Response</returns>
        public Response GetStatusesCount (int? id, string conditions = null) 
        {
            var task = GetStatusesCountAsync(id, conditions);
            return task.Result;
        }
    
        /// <summary>
        /// Get a single board status
        ///  Returns the requested status for a service board.
        /// </summary>
        /// <param name="id">service module identifier</param>
        /// <param name="statusId">status identifier</param>
        /// <returns>Response</returns>
        public async Task<Response> GetStatuByIdAsync (int? id, int? statusId) 
        {
            // Both ids are checked together. If both are null the message lists "id,statusId".
            var missingFields = new List<string>();
            
            if(id == null) 
            {
                missingFields.Add("id");
            }
            
            if(statusId == null) 
            {
                missingFields.Add("statusId");
            }
            

            if(missingFields.Count > 0) 
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",",missingFields));
            }

            // create path and map variables
            var path = "/service/boards/{id}/statuses/{statusId}".Replace("{id}", id.ToString()).Replace("{statusId}", statusId.ToString());
            
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            var response = await(_apiClient.InvokeAPIAsync (path, method, queryParams, postBody));
            return response;
            
        }

        /// <summary>
        /// Get a single board status
        ///  Returns the requested status for a service board.
        /// </summary>
        /// <param name="id">service module identifier</param>
        /// <param name="statusId">status identifier</param>
        /// <returns>Response</returns>
        public Response GetStatuById (int? id, int? statusId) 
        {
            var task = GetStatuByIdAsync(id, statusId);
            return task.Result;
        }
    
        /// <summary>
        /// Replace the status with the provided information.
        ///  Updates the existing status with the provided values.
        /// </summary>
        /// <param name="id">service module identifier</param>
        /// <param name="statusId">status identifier</param>
        /// <param name="status">Status object that is to be updated</param>
        /// <returns>Response</returns>
        public async Task<Response> ReplaceStatuByIdAsync (int? id, int? statusId, Status status) 
        {
            // Replace needs both ids and a full Status object. All three are reported at once
            // before the Name check reads status.
            var missingFields = new List<string>();
            
            if(id == null) 
            {
                missingFields.Add("id");
            }
            
            if(statusId == null) 
            {
                missingFields.Add("statusId");
            }
            
            if(status == null) 
            {
                missingFields.Add("status");
            }
            

            if(missingFields.Count > 0) 
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",",missingFields));
            }

            var requiredFields = new List<string>();
            
            // A full replace still requires Name, the same as create. Other fields are sent as
            // they stand on the object.
            if(status.Name == null) 
            {
                requiredFields.Add("Name");
            }
             
            if(requiredFields.Count > 0) 
            {
              throw new ApiException(400, "Missing required field(s) for status: " + string.Join(",",requiredFields));
            }

            // create path and map variables
            var path = "/service/boards/{id}/statuses/{statusId}".Replace("{id}", id.ToString()).Replace("{statusId}", statusId.ToString());
            
            // PUT sends the whole object to the status's own path. Fields left unset on the Status
            // are part of the replacement.
            var method = "PUT"; 
            Dictionary<string, string> queryParams = null;
            Object postBody = null;
            
            postBody = status;       
            var response = await(_apiClient.InvokeAPIAsync (path, method, queryParams, postBody));
            return response;
            
        }

        /// <summary>
        /// Replace the status with the provided information.
        ///  Updates the existing status with the provided values.
        /// </summary>
        /// <param name="id">service module identifier</param>
        /// <param name="statusId">status identifier</param>
        /// <param name="status">Status object that is to be updated</param>
        /// <returns>Response</returns>
        public Response ReplaceStatuById (int? id, int? statusId, Status status) 
        {
            var task = ReplaceStatuByIdAsync(id, statusId, status);
            return task.Result;
        }
    
        /// <summary>
        /// Delete a status
        ///  Deletes the requested status from the VelriRen Cloud.
        /// </summary>
        /// <param name="id">service module identifier</param>
        /// <param name="statusId">status identifier</param>
        /// <returns>Response</returns>
        public async Task<Response> DeleteStatuByIdAsync (int? id, int? statusId) 
        {
            // Delete needs both ids. Nothing is sent unless both are present.
            var missingFields = new List<string>();
            
            if(id == null) 
            {
                missingFields.Add("id");
            }
            
            if(statusId == null) 
            {
                missingFields.Add("statusId");
            }
            

            if(missingFields.Count > 0) 
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",",missingFields));
            }

            // create path and map variables
            var path = "/service/boards/{id}/statuses/{statusId}".Replace("{id}", id.ToString()).Replace("{statusId}", statusId.ToString());
            
            // DELETE has no body and no query, so the path alone identifies the status.
            var method = "DELETE";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            var response = await(_apiClient.InvokeAPIAsync (path, method, queryParams, postBody));
            return response;
            
        }

        /// <summary>
        /// Delete a status
        ///  Deletes the requested status from the VelriRen Cloud.
        /// </summary>
        /// <param name="id">service module identifier</param>
        /// <param name="statusId">status identifier</param>
        /// <returns>Response</returns>
        public Response DeleteStatuById (int? id, int? statusId) 
        {
            var task = DeleteStatuByIdAsync(id, statusId);
            return task.Result;
        }
    
        /// <summary>
        /// Update a Board Status
        ///  Patch Status field value.
        /// </summary>
        /// <param name="id">service module identifier</param>
        /// <param name="statusId">status identifier</param>
        /// <param name="operations">array of operations to perform</param>
        /// <returns>Response</returns>
        public async Task<Response> UpdateStatuByIdAsync (int? id, int? statusId, IList<PatchOperation> operations) 
        {
            // The operations list must not be null. An empty list is not rejected here and is sent
            // as an empty array.
            var missingFields = new List<string>();
            
            if(id == null) 
            {
                missingFields.Add("id");
            }
            
            if(statusId == null) 
            {
                missingFields.Add("statusId");
            }
            
            if(operations == null) 
            {
                missingFields.Add("operations");
            }
            

            if(missingFields.Count > 0) 
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",",missingFields));
            }

            // create path and map variables
            var path = "/service/boards/{id}/statuses/{statusId}".Replace("{id}", id.ToString()).Replace("{statusId}", statusId.ToString());
            
            // PATCH carries the operations list as the body, so fields not named in it are left as
            // they are, unlike the PUT above.
            var method = "PATCH";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;
            
            // The list is passed as the body object without checking individual operations. Their
            // validity is left to the server.
            postBody = operations;   
            var response = await(_apiClient.InvokeAPIAsync (path, method, queryParams, postBody));
            return response;
            
        }

        /// <summary>
        /// Update a Board Status
        ///  Patch Status field value.
        /// </summary>
        /// <param name="id">service module identifier</param>
        /// <param name="statusId">status identifier</param>
        /// <param name="operations">array of operations to perform</param>
        /// <returns>Response</returns>
        public Response UpdateStatuById (int? id, int? statusId, IList<PatchOperation> operations) 
        {
            var task = UpdateStatuByIdAsync(id, statusId, operations);
            return task.Result;
        }
    
    }
}
