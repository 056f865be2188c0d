using System;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Service.Model;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace WelvoTo.VelriRen.Client.Service.Api
{
    /// <summary>
    /// Wraps the board subtype endpoints under /service/boards/{id}/subtypes. It follows the same
    /// pattern as the status calls: required arguments are checked first, and each async call has a
    /// blocking twin.
    /// </summary>
    public class BoardSubTypesApi : IBoardSubTypesApi
    {
        private ApiClient _apiClient;

        /// <summary>
        /// The client is stored without a null check. A null client fails only when a request is
        /// made.
        /// </summary>
        public BoardSubTypesApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }
    
        /// <summary>
        /// Get available subtypes for board.
        ///  Returns the subtypes available for this board.
        /// </summary>
        /// <param name="id">service module identifier</param>
        /// <param name="conditions">free-form search conditions. See developer guide for syntax and usage details</param>
        /// <param name="orderBy">comma separated list of fields and direction. (example Id desc, summary asc)</param>
        /// <param name="childconditions">Deprecated as of API version 4.0: free-form search conditions for child objects</param>
        /// <param name="customfieldconditions">Deprecated as of API version 4.0: free-form search conditions for custom fields</param>
        /// <param name="page">provides support for paginated results. Default value is 1.</param>
        /// <param name="pageSize">provides support for paginated results. Sets the number of records that should be returned per-page. Default value is 25.</param>
        /// <returns>Response</returns>
        public async Task<Response> GetSubtypesAsync (int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null) 
        {
            // Missing required parameters are gathered into one list so a single ApiException with
            // status 400 names them all.
            var missingFields = new List<string>();
            
            if(id == null) 
            {
                missingFields.Add("id");
            }
            

            // When this throws, no request is built or sent.
            if(missingFields.Count > 0) 
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",",missingFields));
            }

            // create path and map variables
            var path = "/service/boards/{id}/subtypes".Replace("{id}", id.ToString());
            
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            // The query dictionary always exists. Each optional argument is added only when
            // non-null, and with none given the server applies its defaults (page 1, 25 per page).
            queryParams = new Dictionary<string, string>();
            if(conditions != null) queryParams.Add("conditions", conditions.ToString());
            if(orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if(childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if(customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            // Paging values are forwarded unchecked. Zero or negative numbers are left to the
            // server to reject or interpret.
            if(page != null) queryParams.Add("page", page.ToString());
            if(pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            
            var response = await(_apiClient.InvokeAPIAsync (path, method, queryParams, postBody));
            return response;
            
        }

        /// <summary>
        /// Get available subtypes for board.
        ///  Returns the subtypes available for this board.
        /// </summary>
        /// <param name="id">service module identifier</param>
        /// <param name="conditions">free-form search conditions. See developer guide for syntax and usage details</param>
        /// <param name="orderBy">comma separated list of fields and direction. (example Id desc, summary asc)</param>
        /// <param name="childconditions">Deprecated as of API version 4.0: free-form search conditions for child objects</param>
        /// <param name="customfieldconditions">Deprecated as of API version 4.0: free-form search conditions for custom fields</param>
        /// <param name="page">provides support for paginated results. Default value is 1.</param>
        /// <param name="pageSize">provides support for paginated results. Sets the number of records that should be returned per-page. Default value is 25.</param>
        /// <returns>Response</returns>
        public Response GetSubtypes (int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null) 
        {
            // Blocks on the async call. Any ApiException thrown there reaches the caller inside an
            // AggregateException.
            var task = GetSubtypesAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize);
            return task.Result;
        }
    
        /// <summary>
        /// Adds a new subtype to a board.
        ///  Adds the subtype to a board.
        /// </summary>
        /// <param name="id">service module identifier</param>
        /// <param name="subType">SubType object that is to be created</param>
        /// <returns>Response</returns>
        public async Task<Response> CreateSubtypeAsync (int? id, SubType subType) 
        {
            // The subType null check must come before the Name check below. Otherwise a null
            // subType would raise NullReferenceException instead of a 400 ApiException.
            var missingFields = new List<string>();
            
            if(id == null) 
            {
                missingFields.Add("id");
            }
            
            if(subType == null) 
            {
                missingFields.Add("subType");
            }
            

            if(missingFields.Count > 0) 
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",",missingFields));
            }

            // Only Name is required inside the body. It is compared with null only, so an empty
            // name passes through to the server.
            var requiredFields = new List<string>();
            
            if(subType.Name == null) 
            {
                requiredFields.Add("Name");
            }
             
            // The message names "subType" so it can be told apart from the missing-parameter
            // message.
            if(requiredFields.Count > 0) 
            {
              throw new ApiException(400, "Missing required field(s) for subType: " + string.Join(",",requiredFields));
            }

            // create path and map variables
            var path = "/service/boards/{id}/subtypes".Replace("{id}", id.ToString());
            
            // POST to the collection path creates a subtype. The SubType object is serialized as
            // the body.
            var method = "POST"; 
            Dictionary<string, string> queryParams = null;
            Object postBody = null;
            
            postBody = subType;       
            var response = await(_apiClient.InvokeAPIAsync (path, method, queryParams, postBody));
            return response;
            
        }

        /// <summary>
        /// Adds a new subtype to a board.
        ///  Adds the subtype to a board.
        /// </summary>
        /// <param name="id">service module identifier</param>
        /// <param name="subType">SubType object that is to be created</param>
        /// <returns>Response</returns>
        public Response CreateSubtype (int? id, SubType subType) 
        {
            // Blocking form of CreateSubtypeAsync; errors are wrapped in AggregateException.
            var task = CreateSubtypeAsync(id, subType);
            return task.Result;
        }
    
        /// <summary>
        /// Get Subtypes Count
        ///  Returns the number available SubTypes for the requested service module
        /// </summary>
        /// <param name="id">service module identifier</param>
        /// <param name="conditions">free-form search conditions. See developer guide for syntax and usage details</param>
        /// <returns>Response</returns>
        public async Task<Response> GetSubtypesCountAsync (int? id, string conditions = null) 
        {
            // The count endpoint needs only the board id, checked the same way as the list call.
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
            var path = "/service/boards/{id}/subtypes/count".Replace("{id}", id.ToString());
            
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            // Only conditions applies to a count. Without it the server counts every subtype of
            // the board.
            queryParams = new Dictionary<string, string>();
            if(conditions != null) queryParams.Add("conditions", conditions.ToString());
            
            var response = await(_apiClient.InvokeAPIAsync (path, method, queryParams, postBody));
            return response;
            
        }

        /// <summary>
        /// Get Subtypes Count
        ///  Returns the number available SubTypes for the requested service module
        /// </summary>
        /// <param name="id">service module identifier</param>
        /// <param name="conditions">free-form search conditions. See developer guide for syntax and usage details</param>
        /// <returns>Response</returns>
        public Response GetSubtypesCount (int? id, string conditions = null) 
        {
            var task = GetSubtypesCountAsync(id, conditions);
            return task.Result;
        }
    
        /// <summary>
        /// Retrieves the available subtype for the board.
        ///  Returns the subtype noted by the ID value.
        /// </summary>
        /// <param name="id">service module identifier</param>
        /// <param name="subtypeId">subtype identifier</param>
        /// <returns>Response</returns>
        public async Task<Response> GetSubtypeByIdAsync (int? id, int? subtypeId) 
        {
            // Both ids are required. With both null the message reads "id,subtypeId".
            var missingFields = new List<string>();
            
            if(id == null) 
            {
                missingFields.Add("id");
            }
            
            if(subtypeId == null) 
            {
                missingFields.Add("subtypeId");
            }
            

            if(missingFields.Count > 0) 
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",",missingFields));
            }

            // create path and map variables
            var path = "/service/boards/{id}/subtypes/{subtypeId}".Replace("{id}", id.ToString()).Replace("{subtypeId}", subtypeId.ToString());
            
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            var response = await(_apiClient.InvokeAPIAsync (path, method, queryParams, postBody));
            return response;
            
        }

        /// <summary>
        /// Retrieves the available subtype for the board.
        ///  Returns the subtype noted by the ID value.
        /// </summary>
        /// <param name="id">service module identifier</param>
        /// <param name="subtypeId">subtype identifier</param>
        /// <returns>Response</returns>
        public Response GetSubtypeById (int? id, int? subtypeId) 
        {
            var task = GetSubtypeByIdAsync(id, subtypeId);
            return task.Result;
        }
    
        /// <summary>
        /// Replaces the record with the provided JSON details.
        ///  Updates the matching subtype values of this board to the supplied values.
        /// </summary>
        /// <param name="id">service module identifier</param>
        /// <param name="subtypeId">subtype identifier</param>
        /// <param name="subType">SubType object that is to be created</param>
        /// <returns>Response</returns>
        public async Task<Response> ReplaceSubtypeByIdAsync (int? id, int? subtypeId, SubType subType) 
        {
            // All three arguments are checked before subType.Name is read, so a null subType
            // yields ApiException rather than NullReferenceException.
            var missingFields = new List<string>();
            
            if(id == null) 
            {
                missingFields.Add("id");
            }
            
            if(subtypeId == null) 
            {
                missingFields.Add("subtypeId");
            }
            
            if(subType == null) 
            {
                missingFields.Add("subType");
            }
            

            if(missingFields.Count > 0) 
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",",missingFields));
            }

            var requiredFields = new List<string>();
            
            // Replace has the same Name requirement as create. The rest of the object is sent as
            // it is.
            if(subType.Name == null) 
            {
                requiredFields.Add("Name");
            }
             
            if(requiredFields.Count > 0) 
            {
              throw new ApiException(400, "Missing required field(s) for subType: " + string.Join(",",requiredFields));
            }

            // create path and map variables
            var path = "/service/boards/{id}/subtypes/{subtypeId}".Replace("{id}", id.ToString()).Replace("{subtypeId}", subtypeId.ToString());
            
            // PUT replaces the whole subtype at its own path, so unset fields on SubType are sent
            // as part of it.
            var method = "PUT"; 
            Dictionary<string, string> queryParams = null;
            Object postBody = null;
            
            postBody = subType;       
            var response = await(_apiClient.InvokeAPIAsync (path, method, queryParams, postBody));
            return response;
            
        }

        /// <summary>
        /// Replaces the record with the provided JSON details.
        ///  Updates the matching subtype values of this board to the supplied values.
        /// </summary>
        /// <param name="id">service module identifier</param>
        /// <param name="subtypeId">subtype identifier</param>
        /// <param name="subType">SubType object that is to be created</param>
        /// <returns>Response</returns>
        public Response ReplaceSubtypeById (int? id, int? subtypeId, SubType subType) 
        {
            var task = ReplaceSubtypeByIdAsync(id, subtypeId, subType);
            return task.Result;
        }
    
        /// <summary>
        /// Deletes the record indicated by the ID value.
        ///  Removes the matching record from the VelriRen Cloud.
        /// </summary>
        /// <param name="id">service module identifier</param>
        /// <param name="subtypeId">subtype identifier</param>
        /// <returns>Response</returns>
        public async Task<Response> DeleteSubtypeByIdAsync (int? id, int? subtypeId) 
        {
            // Delete needs both ids. The request is not sent unless both are present.
            var missingFields = new List<string>();
            
            if(id == null) 
            {
                missingFields.Add("id");
            }
            
            if(subtypeId == null) 
            {
                missingFields.Add("subtypeId");
            }
            

            if(missingFields.Count > 0) 
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",",missingFields));
            }

            // create path and map variables
            var path = "/service/boards/{id}/subtypes/{subtypeId}".Replace("{id}", id.ToString()).Replace("{subtypeId}", subtypeId.ToString());
            
            // DELETE carries neither body nor query, so the path alone selects the subtype.
            var method = "DELETE";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            var response = await(_apiClient.InvokeAPIAsync (path, method, queryParams, postBody));
            return response;
            
        }

        /// <summary>
        /// Deletes the record indicated by the ID value.
        ///  Removes the matching record from the VelriRen Cloud.
        /// </summary>
        /// <param name="id">service module identifier</param>
        /// <param name="subtypeId">subtype identifier</param>
        /// <returns>Response</returns>
        public Response DeleteSubtypeById (int? id, int? subtypeId) 
        {
            var task = DeleteSubtypeByIdAsync(id, subtypeId);
            return task.Result;
        }
    
        /// <summary>
        /// Updates the record indicated by the ID value with the patch operations supplied.
        ///  Applies multiple patch operations to your subtype.
        /// </summary>
        /// <param name="id">service module identifier</param>
        /// <param name="subtypeId">subtype identifier</param>
        /// <param name="operations">array of operations to perform</param>
        /// <returns>Response</returns>
        public async Task<Response> UpdateSubtypeByIdAsync (int? id, int? subtypeId, IList<PatchOperation> operations) 
        {
            // operations is required only to be non-null. An empty list passes and goes out as an
            // empty array.
            var missingFields = new List<string>();
            
            if(id == null) 
            {
                missingFields.Add("id");
            }
            
            if(subtypeId == null) 
            {
                missingFields.Add("subtypeId");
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
            var path = "/service/boards/{id}/subtypes/{subtypeId}".Replace("{id}", id.ToString()).Replace("{subtypeId}", subtypeId.ToString());
            
            // PATCH sends only the listed operations, so fields they do not touch keep their
            // server values, unlike the PUT replace.
            var method = "PATCH";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;
            
            // The operations are not inspected here. Their paths and values are checked only by
            // the server.
            postBody = operations;   
            var response = await(_apiClient.InvokeAPIAsync (path, method, queryParams, postBody));
            return response;
            
        }

        /// <summary>
        /// Updates the record indicated by the ID value with the patch operations supplied.
        ///  Applies multiple patch operations to your subtype.
        /// </summary>
        /// <param name="id">service module identifier</param>
        /// <param name="subtypeId">subtype identifier</param>
        /// <param name="operations">array of operations to perform</param>
        /// <returns>Response</returns>
        public Response UpdateSubtypeById (int? id, int? subtypeId, IList<PatchOperation> operations) 
        {
            // Blocking form of UpdateSubtypeByIdAsync; failures arrive inside an
            // AggregateException.
            var task = UpdateSubtypeByIdAsync(id, subtypeId, operations);
            return task.Result;
        }
    
    }
}
