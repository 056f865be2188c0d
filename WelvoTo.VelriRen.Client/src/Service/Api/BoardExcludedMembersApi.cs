using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Service.Model;
namespace WelvoTo.VelriRen.Client.Service.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class BoardExcludedMembersApi :IBoardExcludedMembersApi
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BoardExcludedMembersApi"/> class
        /// using Configuration object
        /// <param name="apiClient">IApiClient</param>
        /// </summary>
        private ApiClient _apiClient;
        /// <summary>
        /// The client is held for the instance's lifetime and shared by every call; a null client
        /// is not rejected here and fails only at the first request.
        /// </summary>
        public BoardExcludedMembersApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }
        /// <summary>
        /// Implementation of the Get Members
        /// This allows you to retrieve list of resource members
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="conditions">conditions</param>
        /// <param name="orderBy">orderBy</param>
        /// <param name="childconditions">childconditions</param>
        /// <param name="customfieldconditions">customfieldconditions</param>
        /// <param name="page">page</param>
        /// <param name="pageSize">pageSize</param>
        /// <returns>Response</returns>
        public async Task<Response> GetMembersAsync(Nullable<int>  id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, Nullable<int>  page = null, Nullable<int>  pageSize = null)
        {
            // Every missing parameter is gathered before throwing, so one exception names them
            // all, e.g. "Missing required parameter(s): id".
            var missingParams = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null)
                missingParams.Add("id");
            // A 400 ApiException is raised locally, so no request is sent when a required value is
            // null.
            if (missingParams.Count > 0)
                throw new ApiException(400, string.Concat("Missing required parameter(s): ", String.Join(",", missingParams)));
        
            // create path and map variables
            var path = "/service/boards/{id}/excludedMembers".Replace("{" + "id" + "}", id.ToString());
        
            string method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // Only non-null filters are added, so omitted options never reach the query string; an
            // empty string is still sent.
            queryParams = new Dictionary<string, string>();
            if (conditions != null)
                queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null)
                queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null)
                queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null)
                queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            // Page and size are sent as given; zero or negative values are passed through for the
            // service to judge.
            if (page != null)
                queryParams.Add("page", page.ToString());
            if (pageSize != null)
                queryParams.Add("pageSize", pageSize.ToString());
        
        
            
        
            // Any transport or server failure surfaces from the shared client, not from this
            // method.
            Response response = await _apiClient.InvokeAPIAsync(path,method,queryParams,postBody);
        
            return response;
            }
        /// <summary>
        /// Implementation of the Get Members
        /// This allows you to retrieve list of resource members
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="conditions">conditions</param>
        /// <param name="orderBy">orderBy</param>
        /// <param name="childconditions">childconditions</param>
        /// <param name="customfieldconditions">customfieldconditions</param>
        /// <param name="page">page</param>
        /// <param name="pageSize">pageSize</param>
        /// <returns>Response</returns>
        public Response GetMembers(Nullable<int>  id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, Nullable<int>  page = null, Nullable<int>  pageSize = null)
        {
            // Blocking on Result can deadlock under a synchronization context, and failures arrive
            // wrapped in an AggregateException rather than as a bare ApiException.
            return GetMembersAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }
        /// <summary>
        /// Implementation of the Create Member
        /// This allows you to create a new resource member
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="excludedMember">excludedMember</param>
        /// <returns>Response</returns>
        public async Task<Response> CreateMemberAsync(Nullable<int>  id, ExcludedMember excludedMember)
        {
            var missingParams = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null)
                missingParams.Add("id");
            // verify the required parameter 'excludedMember' is set
            if (excludedMember == null)
                missingParams.Add("excludedMember");
            // The field check below runs only after this throw, which guarantees excludedMember is
            // not null when its fields are read.
            if (missingParams.Count > 0)
                throw new ApiException(400, string.Concat("Missing required parameter(s): ", String.Join(",", missingParams)));
                // Missing required attribute check for excludedMember
                var remoteExcludedMemberFields = new List<string>(); 
                // MemberId is the only field checked before the request is sent; any other empty
                // field goes to the service unchanged.
                if (!excludedMember.MemberId.HasValue)
                    remoteExcludedMemberFields.Add("MemberId");
                if (remoteExcludedMemberFields.Count > 0)
                    throw new ApiException(400, string.Concat("Missing required field(s) for excludedMember: ", String.Join(",", remoteExcludedMemberFields)));
        
            // create path and map variables
            var path = "/service/boards/{id}/excludedMembers".Replace("{" + "id" + "}", id.ToString());
        
            string method = "POST";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The model object itself becomes the body and is serialized by the shared client.
            postBody = excludedMember;
            
        
            
        
            Response response = await _apiClient.InvokeAPIAsync(path,method,queryParams,postBody);
        
            return response;
            }
        /// <summary>
        /// Implementation of the Create Member
        /// This allows you to create a new resource member
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="excludedMember">excludedMember</param>
        /// <returns>Response</returns>
        public Response CreateMember(Nullable<int>  id, ExcludedMember excludedMember)
        {
            // Same blocking wrapper as the other synchronous methods: a thread waits until the
            // POST completes.
            return CreateMemberAsync(id, excludedMember).Result;
        }
        /// <summary>
        /// Implementation of the Get Members Count
        /// This allows you to retrieve list of resource members count
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="conditions">conditions</param>
        /// <returns>Response</returns>
        public async Task<Response> GetMembersCountAsync(Nullable<int>  id, string conditions = null)
        {
            var missingParams = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null)
                missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, string.Concat("Missing required parameter(s): ", String.Join(",", missingParams)));
        
            // create path and map variables
            var path = "/service/boards/{id}/excludedMembers/count".Replace("{" + "id" + "}", id.ToString());
        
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
        /// Implementation of the Get Members Count
        /// This allows you to retrieve list of resource members count
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="conditions">conditions</param>
        /// <returns>Response</returns>
        public Response GetMembersCount(Nullable<int>  id, string conditions = null)
        {
            return GetMembersCountAsync(id, conditions).Result;
        }
        /// <summary>
        /// Implementation of the Get Member By Id
        /// This allows you to retrieve specific member details
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="excludedMemberId">excludedMemberId</param>
        /// <returns>Response</returns>
        public async Task<Response> GetMemberByIdAsync(Nullable<int>  id, Nullable<int>  excludedMemberId)
        {
            var missingParams = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null)
                missingParams.Add("id");
            // verify the required parameter 'excludedMemberId' is set
            if (excludedMemberId == null)
                missingParams.Add("excludedMemberId");
            if (missingParams.Count > 0)
                throw new ApiException(400, string.Concat("Missing required parameter(s): ", String.Join(",", missingParams)));
        
            // create path and map variables
            var path = "/service/boards/{id}/excludedMembers/{excludedMemberId}".Replace("{" + "id" + "}", id.ToString()).Replace("{" + "excludedMemberId" + "}", excludedMemberId.ToString());
        
            string method = "GET";
            // This lookup sends no query string and no body.
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            
        
            
        
            Response response = await _apiClient.InvokeAPIAsync(path,method,queryParams,postBody);
        
            return response;
            }
        /// <summary>
        /// Implementation of the Get Member By Id
        /// This allows you to retrieve specific member details
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="excludedMemberId">excludedMemberId</param>
        /// <returns>Response</returns>
        public Response GetMemberById(Nullable<int>  id, Nullable<int>  excludedMemberId)
        {
            return GetMemberByIdAsync(id, excludedMemberId).Result;
        }
        /// <summary>
        /// Implementation of the Delete Member By Id
        /// This allows you to delete a member record
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="excludedMemberId">excludedMemberId</param>
        /// <returns>Response</returns>
        public async Task<Response> DeleteMemberByIdAsync(Nullable<int>  id, Nullable<int>  excludedMemberId)
        {
            var missingParams = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null)
                missingParams.Add("id");
            // verify the required parameter 'excludedMemberId' is set
            if (excludedMemberId == null)
                missingParams.Add("excludedMemberId");
            // Both ids must be present before a DELETE is issued, so a null id can never target
            // the collection route.
            if (missingParams.Count > 0)
                throw new ApiException(400, string.Concat("Missing required parameter(s): ", String.Join(",", missingParams)));
        
            // create path and map variables
            var path = "/service/boards/{id}/excludedMembers/{excludedMemberId}".Replace("{" + "id" + "}", id.ToString()).Replace("{" + "excludedMemberId" + "}", excludedMemberId.ToString());
        
            // The deletion is done by the service; this method only returns its response.
            string method = "DELETE";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            
        
            
        
            Response response = await _apiClient.InvokeAPIAsync(path,method,queryParams,postBody);
        
            return response;
            }
        /// <summary>
        /// Implementation of the Delete Member By Id
        /// This allows you to delete a member record
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="excludedMemberId">excludedMemberId</param>
        /// <returns>Response</returns>
        public Response DeleteMemberById(Nullable<int>  id, Nullable<int>  excludedMemberId)
        {
            return DeleteMemberByIdAsync(id, excludedMemberId).Result;
        }
    }
}
