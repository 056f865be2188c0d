using System;
using System.Collections.Generic;
using WelvoTo.VelriRen.Client.Common;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Marketing.Model;

namespace WelvoTo.VelriRen.Client.Marketing.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class CampaignTypesApi : ICampaignTypesApi
    {
    	/// <summary>
    	/// Every campaign type call from this class goes through this one client.
    	/// </summary>
    	private ApiClient _apiClient;
    	
    	/// <summary>
    	/// Sets up a new CampaignTypes API
    	/// </summary>
    	/// <param name="apiClient"> an instance of ApiClient</param>
        public CampaignTypesApi(ApiClient apiClient)
        {
            // The client is stored without a check; a null fails only on the first request.
            _apiClient = apiClient;
        }
        /// <summary>Get Campaign Types Get Campaign Types</summary>
        /// <param name="conditions">Supports editor-based updates (optional)</param> 
        /// <param name="orderBy">Comma-separated field names to sort on (optional)</param> 
        /// <param name="childconditions">A Child condition allows for filtering on child arrays within the response. (optional)</param> 
        /// <param name="customfieldconditions">The custom field condition parameter allows for retrieving a collection of records that are filtered based on a custom fields value. the format of this parameter is similar to a condition such as: ‘customFields’[id]=1 and ‘customField’[dataType]=Boolean (optional)</param> 
        /// <param name="page">If you pass a pageSize parameter, you can pass the page parameter, which specifies the number of rows to return in the result set. (optional, default to 1)</param> 
        /// <param name="pageSize">Used in conjunction with the page parameter, this parameter indicates the number of rows to return before creating a new page. (optional, default to 25)</param> 
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> GetTypesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            
        
            var path = "/marketing/campaigns/types";
            var method = "GET";
        
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            
            // The dictionary is always created for this list, so an empty map goes to the client
            // when no options are given.
            queryParams = new Dictionary<string, string>();               

            
            // Null options are not sent, so the server defaults apply; an empty string is not null
            // and is still sent.
            if (conditions != null) queryParams.Add("conditions", conditions.ToString()); // query parameter
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString()); // query parameter
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString()); // query parameter
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString()); // query parameter
            // Page and size are sent as numbers, for example page 2 and pageSize 50 give
            // "page=2&pageSize=50" once encoded.
            if (page != null) queryParams.Add("page", page.ToString()); // query parameter
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString()); // query parameter
            
            

            // The request goes out through the shared client.
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
            
        }

        /// <summary>Get Campaign Types Get Campaign Types</summary>
        /// <param name="conditions">Supports editor-based updates (optional)</param> 
        /// <param name="orderBy">Comma-separated field names to sort on (optional)</param> 
        /// <param name="childconditions">A Child condition allows for filtering on child arrays within the response. (optional)</param> 
        /// <param name="customfieldconditions">The custom field condition parameter allows for retrieving a collection of records that are filtered based on a custom fields value. the format of this parameter is similar to a condition such as: ‘customFields’[id]=1 and ‘customField’[dataType]=Boolean (optional)</param> 
        /// <param name="page">If you pass a pageSize parameter, you can pass the page parameter, which specifies the number of rows to return in the result set. (optional, default to 1)</param> 
        /// <param name="pageSize">Used in conjunction with the page parameter, this parameter indicates the number of rows to return before creating a new page. (optional, default to 25)</param> 
        /// <returns>Response</returns>
        public Response GetTypes (string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
             // Blocking on Result wraps any failure in an AggregateException.
             return GetTypesAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }
        
        

        

        /// <summary>Create Campaign Type Create Campaign Type</summary>
        /// <param name="campaignType">The campaignType object to be created</param> 
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> CreateTypeAsync(CampaignType campaignType)
        {
            
            // Missing parameters are collected before the throw, so the message names all of them.
            List<string> missingParams = new List<string>();
            
            
            // verify required params are set
            if(campaignType == null) missingParams.Add("campaignType");
            
            // verify required params are set
            if(missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            
            // The field check is reached only when the object is not null.
            missingParams = new List<string>();
            // verify required fields are set
            if(campaignType.Name == null) missingParams.Add("Name");
            // verify required params are set
            if(missingParams.Count > 0) throw new ApiException(400, "Missing required field(s) for campaignType: " + string.Join(",", missingParams));
            
        
            var path = "/marketing/campaigns/types";
            var method = "POST";
        
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            
            
            
            // The type object is the body and is serialized inside the client.
            postBody = campaignType; // http http body (model) parameter
            

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
            
        }

        /// <summary>Create Campaign Type Create Campaign Type</summary>
        /// <param name="campaignType">The campaignType object to be created</param> 
        /// <returns>Response</returns>
        public Response CreateType (CampaignType campaignType)
        {
             // The blocking form of CreateTypeAsync.
             return CreateTypeAsync(campaignType).Result;
        }
        
        

        /// <summary>Get Campaign Types Count Get Campaign Types Count</summary>
        /// <param name="conditions">Supports editor-based updates (optional)</param> 
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> GetTypesCountAsync(string conditions = null)
        {
            
        
            var path = "/marketing/campaigns/types/count";
            var method = "GET";
        
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            
            // The count sends only conditions; with null it counts all types.
            queryParams = new Dictionary<string, string>();               

            
            if (conditions != null) queryParams.Add("conditions", conditions.ToString()); // query parameter
            
            

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
            
        }

        /// <summary>Get Campaign Types Count Get Campaign Types Count</summary>
        /// <param name="conditions">Supports editor-based updates (optional)</param> 
        /// <returns>Response</returns>
        public Response GetTypesCount (string conditions = null)
        {
             // The blocking form of GetTypesCountAsync.
             return GetTypesCountAsync(conditions).Result;
        }
        
        

        

        /// <summary>Get Campaign Type by Id Get Campaign Type by Id</summary>
        /// <param name="id">Id of the campaign type to return</param> 
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> GetTypeByIdAsync(int? id)
        {
            
            // The nullable id is checked so a missing one becomes a 400 ApiException before any
            // request.
            List<string> missingParams = new List<string>();
            
            
            // verify required params are set
            if(id == null) missingParams.Add("id");
            
            // verify required params are set
            if(missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            
            

            
        
            var path = "/marketing/campaigns/types/{id}";
            var method = "GET";
        
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The id fills the path, so id 5 gives "/marketing/campaigns/types/5".
            path = path.Replace("{" + "id" + "}", id.ToString());

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
            
        }

        /// <summary>Get Campaign Type by Id Get Campaign Type by Id</summary>
        /// <param name="id">Id of the campaign type to return</param> 
        /// <returns>Response</returns>
        public Response GetTypeById (int? id)
        {
             // The blocking form of GetTypeByIdAsync.
             return GetTypeByIdAsync(id).Result;
        }
        
        

        

        /// <summary>Replace Campaign Type by Id Replace Campaign Type by Id</summary>
        /// <param name="id">Id of the campaign type to return</param> 
        /// <param name="campaignType">The campaignType object to be stored</param> 
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> ReplaceTypeByIdAsync(int? id, CampaignType campaignType)
        {
            
            List<string> missingParams = new List<string>();
            
            
            // verify required params are set
            if(id == null) missingParams.Add("id");
            // Id and body are checked together; a call missing both reports "id,campaignType".
            if(campaignType == null) missingParams.Add("campaignType");
            
            // verify required params are set
            if(missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            
            // A new list keeps the field message apart from the parameter message.
            missingParams = new List<string>();
            // verify required fields are set
            if(campaignType.Name == null) missingParams.Add("Name");
            // verify required params are set
            if(missingParams.Count > 0) throw new ApiException(400, "Missing required field(s) for campaignType: " + string.Join(",", missingParams));
            
        
            var path = "/marketing/campaigns/types/{id}";
            var method = "PUT";
        
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // PUT on the same path as the read replaces the whole type.
            path = path.Replace("{" + "id" + "}", id.ToString());
            
            postBody = campaignType; // http http body (model) parameter
            

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
            
        }

        /// <summary>Replace Campaign Type by Id Replace Campaign Type by Id</summary>
        /// <param name="id">Id of the campaign type to return</param> 
        /// <param name="campaignType">The campaignType object to be stored</param> 
        /// <returns>Response</returns>
        public Response ReplaceTypeById (int? id, CampaignType campaignType)
        {
             // The blocking form of ReplaceTypeByIdAsync.
             return ReplaceTypeByIdAsync(id, campaignType).Result;
        }
        
        

        

        /// <summary>Delete Campaign Type by Id Delete Campaign Type by Id</summary>
        /// <param name="id">Id of the campaign type to return</param> 
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> DeleteTypeByIdAsync(int? id)
        {
            
            List<string> missingParams = new List<string>();
            
            
            // verify required params are set
            if(id == null) missingParams.Add("id");
            
            // verify required params are set
            if(missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            
            

            
        
            var path = "/marketing/campaigns/types/{id}";
            var method = "DELETE";
        
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // Only the id goes out; a delete sends no body.
            path = path.Replace("{" + "id" + "}", id.ToString());

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
            
        }

        /// <summary>Delete Campaign Type by Id Delete Campaign Type by Id</summary>
        /// <param name="id">Id of the campaign type to return</param> 
        /// <returns>Response</returns>
        public Response DeleteTypeById (int? id)
        {
             // The blocking form of DeleteTypeByIdAsync.
             return DeleteTypeByIdAsync(id).Result;
        }
        
        

        

        /// <summary>Update Campaign Type by Id Update Campaign Type by Id</summary>
        /// <param name="id">Id of the campaign type to return</param> 
        /// <param name="operations">The fields that need to be updated</param> 
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> UpdateTypeByIdAsync(int? id, System.Collections.Generic.IList<PatchOperation> operations)
        {
            
            List<string> missingParams = new List<string>();
            
            
            // verify required params are set
            if(id == null) missingParams.Add("id");
            // Only a null list is refused; an empty operations list is still sent as a PATCH.
            if(operations == null) missingParams.Add("operations");
            
            // verify required params are set
            if(missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            
            

            
        
            var path = "/marketing/campaigns/types/{id}";
            var method = "PATCH";
        
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            path = path.Replace("{" + "id" + "}", id.ToString());
            
            // The operations are the body as they are; no field inside them is checked.
            postBody = operations; // http http body (model) parameter
            

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
            
        }

        /// <summary>Update Campaign Type by Id Update Campaign Type by Id</summary>
        /// <param name="id">Id of the campaign type to return</param> 
        /// <param name="operations">The fields that need to be updated</param> 
        /// <returns>Response</returns>
        public Response UpdateTypeById (int? id, System.Collections.Generic.IList<PatchOperation> operations)
        {
             // The blocking form of UpdateTypeByIdAsync.
             return UpdateTypeByIdAsync(id, operations).Result;
        }
        
        
    }
}
