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
    public class CampaignSubTypesApi : ICampaignSubTypesApi
    {
    	/// <summary>
    	/// This client is shared by every subtype call; subtypes are always addressed under a
    	/// parent campaign type id.
    	/// </summary>
    	private ApiClient _apiClient;
    	
    	/// <summary>
    	/// Sets up a new CampaignSubTypes API
    	/// </summary>
    	/// <param name="apiClient"> an instance of ApiClient</param>
        public CampaignSubTypesApi(ApiClient apiClient)
        {
            // The client is stored without a check; a null fails only on the first request.
            _apiClient = apiClient;
        }
        /// <summary>Get Campaign SubTypes Get Campaign SubTypes</summary>
        /// <param name="id">Id of the campaign type to subtype</param> 
        /// <param name="conditions">Supports editor-based updates (optional)</param> 
        /// <param name="orderBy">Comma-separated field names to sort on (optional)</param> 
        /// <param name="childconditions">A Child condition allows for filtering on child arrays within the response. (optional)</param> 
        /// <param name="customfieldconditions">The custom field condition parameter allows for retrieving a collection of records that are filtered based on a custom fields value. the format of this parameter is similar to a condition such as: ‘customFields’[id]=1 and ‘customField’[dataType]=Boolean (optional)</param> 
        /// <param name="page">If you pass a pageSize parameter, you can pass the page parameter, which specifies the number of rows to return in the result set. (optional, default to 1)</param> 
        /// <param name="pageSize">Used in conjunction with the page parameter, this parameter indicates the number of rows to return before creating a new page. (optional, default to 25)</param> 
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> GetTypesAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            
            // Unlike the status and type lists, this list needs the parent type id, so it is
            // checked before any query is built.
            List<string> missingParams = new List<string>();
            
            
            // verify required params are set
            if(id == null) missingParams.Add("id");
            
            // verify required params are set
            if(missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            
            

            
        
            var path = "/marketing/campaigns/types/{id}/subTypes";
            var method = "GET";
        
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The parent id goes into the path before the query map is made; id 7 gives
            // "/marketing/campaigns/types/7/subTypes".
            path = path.Replace("{" + "id" + "}", id.ToString());
                // The query map is always created, even when no options are passed, so the client
                // never gets null for a list call.
                queryParams = new Dictionary<string, string>();               

            
            // Options left as null are not sent, so the server defaults apply.
            if (conditions != null) queryParams.Add("conditions", conditions.ToString()); // query parameter
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString()); // query parameter
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString()); // query parameter
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString()); // query parameter
            // Page and size become plain numbers in the query, for example "page=3".
            if (page != null) queryParams.Add("page", page.ToString()); // query parameter
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString()); // query parameter
            
            

            // The request goes through the shared client with the filled path and query.
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
            
        }

        /// <summary>Get Campaign SubTypes Get Campaign SubTypes</summary>
        /// <param name="id">Id of the campaign type to subtype</param> 
        /// <param name="conditions">Supports editor-based updates (optional)</param> 
        /// <param name="orderBy">Comma-separated field names to sort on (optional)</param> 
        /// <param name="childconditions">A Child condition allows for filtering on child arrays within the response. (optional)</param> 
        /// <param name="customfieldconditions">The custom field condition parameter allows for retrieving a collection of records that are filtered based on a custom fields value. the format of this parameter is similar to a condition such as: ‘customFields’[id]=1 and ‘customField’[dataType]=Boolean (optional)</param> 
        /// <param name="page">If you pass a pageSize parameter, you can pass the page parameter, which specifies the number of rows to return in the result set. (optional, default to 1)</param> 
        /// <param name="pageSize">Used in conjunction with the page parameter, this parameter indicates the number of rows to return before creating a new page. (optional, default to 25)</param> 
        /// <returns>Response</returns>
        public Response GetTypes (int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
             // Blocks on the task; ApiException from the id check surfaces wrapped in an
             // AggregateException.
             return GetTypesAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }
        
        

        

        /// <summary>Create Campaign Type Create Campaign Type</summary>
        /// <param name="id">Id of the campaign type to subtype</param> 
        /// <param name="campaignSubType">The campaignSubType object to be created</param> 
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> CreateTypeAsync(int? id, CampaignSubType campaignSubType)
        {
            
            // Parent id and body are checked together so one message lists everything missing.
            List<string> missingParams = new List<string>();
            
            
            // verify required params are set
            if(id == null) missingParams.Add("id");
            // The body is checked for null before the field check below reads its Name.
            if(campaignSubType == null) missingParams.Add("campaignSubType");
            
            // verify required params are set
            if(missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            
            // A new list keeps the message about the body's fields apart from the message about
            // missing parameters.
            missingParams = new List<string>();
            // verify required fields are set
            if(campaignSubType.Name == null) missingParams.Add("Name");
            // verify required params are set
            if(missingParams.Count > 0) throw new ApiException(400, "Missing required field(s) for campaignSubType: " + string.Join(",", missingParams));
            
        
            var path = "/marketing/campaigns/types/{id}/subTypes";
            var method = "POST";
        
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The new subtype is posted under its parent type, so the parent id must be in the
            // path.
            path = path.Replace("{" + "id" + "}", id.ToString());
            
            // The subtype object is the body; it is serialized inside the client.
            postBody = campaignSubType; // http http body (model) parameter
            

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
            
        }

        /// <summary>Create Campaign Type Create Campaign Type</summary>
        /// <param name="id">Id of the campaign type to subtype</param> 
        /// <param name="campaignSubType">The campaignSubType object to be created</param> 
        /// <returns>Response</returns>
        public Response CreateType (int? id, CampaignSubType campaignSubType)
        {
             // The blocking form of CreateTypeAsync for subtypes.
             return CreateTypeAsync(id, campaignSubType).Result;
        }
        
        

        /// <summary>Get Campaign SubTypes/Count Get Campaign SubTypes/Count</summary>
        /// <param name="id">Id of the campaign type to subtype</param> 
        /// <param name="conditions">Supports editor-based updates (optional)</param> 
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> GetTypesCountAsync(int? id, string conditions = null)
        {
            
            // Counting subtypes also needs the parent id, unlike the top-level counts.
            List<string> missingParams = new List<string>();
            
            
            // verify required params are set
            if(id == null) missingParams.Add("id");
            
            // verify required params are set
            if(missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            
            

            
        
            var path = "/marketing/campaigns/types/{id}/subTypes/count";
            var method = "GET";
        
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The path is filled first; id 7 gives "/marketing/campaigns/types/7/subTypes/count".
            path = path.Replace("{" + "id" + "}", id.ToString());
                queryParams = new Dictionary<string, string>();               

            
            // Only conditions narrows the count; with null the count covers all subtypes of the
            // parent.
            if (conditions != null) queryParams.Add("conditions", conditions.ToString()); // query parameter
            
            

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
            
        }

        /// <summary>Get Campaign SubTypes/Count Get Campaign SubTypes/Count</summary>
        /// <param name="id">Id of the campaign type to subtype</param> 
        /// <param name="conditions">Supports editor-based updates (optional)</param> 
        /// <returns>Response</returns>
        public Response GetTypesCount (int? id, string conditions = null)
        {
             // The blocking form of GetTypesCountAsync.
             return GetTypesCountAsync(id, conditions).Result;
        }
        
        

        

        /// <summary>Get Campaign SubType by Id Get Campaign SubType by Id</summary>
        /// <param name="id">Id of the campaign type to subtype</param> 
        /// <param name="subTypeId">Id of the subType to return</param> 
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> GetTypeByIdAsync(int? id, int? subTypeId)
        {
            
            // Both ids are needed to address one subtype.
            List<string> missingParams = new List<string>();
            
            
            // verify required params are set
            if(id == null) missingParams.Add("id");
            // A call missing both ids reports "id,subTypeId", in that order.
            if(subTypeId == null) missingParams.Add("subTypeId");
            
            // verify required params are set
            if(missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            
            

            
        
            var path = "/marketing/campaigns/types/{id}/subTypes/{subTypeId}";
            var method = "GET";
        
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The two placeholders have different names, so replacing "{id}" does not touch
            // "{subTypeId}". Ids 7 and 3 give "/marketing/campaigns/types/7/subTypes/3".
            path = path.Replace("{" + "id" + "}", id.ToString());
                path = path.Replace("{" + "subTypeId" + "}", subTypeId.ToString());

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
            
        }

        /// <summary>Get Campaign SubType by Id Get Campaign SubType by Id</summary>
        /// <param name="id">Id of the campaign type to subtype</param> 
        /// <param name="subTypeId">Id of the subType to return</param> 
        /// <returns>Response</returns>
        public Response GetTypeById (int? id, int? subTypeId)
        {
             // The blocking form of GetTypeByIdAsync.
             return GetTypeByIdAsync(id, subTypeId).Result;
        }
        
        

        

        /// <summary>Replace Campaign Type by Id Replace Campaign Type by Id</summary>
        /// <param name="id">Id of the campaign type to subtype</param> 
        /// <param name="subTypeId">Id of the subType to return</param> 
        /// <param name="campaignSubType">The campaignSubType object to be stored</param> 
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> ReplaceTypeByIdAsync(int? id, int? subTypeId, CampaignSubType campaignSubType)
        {
            
            // All three inputs are checked in one pass before the body's fields are read.
            List<string> missingParams = new List<string>();
            
            
            // verify required params are set
            if(id == null) missingParams.Add("id");
            if(subTypeId == null) missingParams.Add("subTypeId");
            // This null check must run before Name is read below.
            if(campaignSubType == null) missingParams.Add("campaignSubType");
            
            // verify required params are set
            if(missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            
            // A new list keeps the field message apart from the parameter message.
            missingParams = new List<string>();
            // verify required fields are set
            if(campaignSubType.Name == null) missingParams.Add("Name");
            // verify required params are set
            if(missingParams.Count > 0) throw new ApiException(400, "Missing required field(s) for campaignSubType: " + string.Join(",", missingParams));
            
        
            var path = "/marketing/campaigns/types/{id}/subTypes/{subTypeId}";
            var method = "PUT";
        
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // Both ids fill the path as in the read; PUT replaces the whole subtype.
            path = path.Replace("{" + "id" + "}", id.ToString());
                path = path.Replace("{" + "subTypeId" + "}", subTypeId.ToString());
            
            // The full subtype object becomes the body.
            postBody = campaignSubType; // http http body (model) parameter
            

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
            
        }

        /// <summary>Replace Campaign Type by Id Replace Campaign Type by Id</summary>
        /// <param name="id">Id of the campaign type to subtype</param> 
        /// <param name="subTypeId">Id of the subType to return</param> 
        /// <param name="campaignSubType">The campaignSubType object to be stored</param> 
        /// <returns>Response</returns>
        public Response ReplaceTypeById (int? id, int? subTypeId, CampaignSubType campaignSubType)
        {
             // The blocking form of ReplaceTypeByIdAsync.
             return ReplaceTypeByIdAsync(id, subTypeId, campaignSubType).Result;
        }
        
        

        

        /// <summary>Delete Campaign Type by Id Delete Campaign Type by Id</summary>
        /// <param name="id">Id of the campaign type to subtype</param> 
        /// <param name="subTypeId">Id of the subType to return</param> 
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> DeleteTypeByIdAsync(int? id, int? subTypeId)
        {
            
            // A delete needs both ids and sends no body or query.
            List<string> missingParams = new List<string>();
            
            
            // verify required params are set
            if(id == null) missingParams.Add("id");
            if(subTypeId == null) missingParams.Add("subTypeId");
            
            // verify required params are set
            if(missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            
            

            
        
            var path = "/marketing/campaigns/types/{id}/subTypes/{subTypeId}";
            var method = "DELETE";
        
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The path is built from both ids, the same way as the read.
            path = path.Replace("{" + "id" + "}", id.ToString());
                path = path.Replace("{" + "subTypeId" + "}", subTypeId.ToString());

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
            
        }

        /// <summary>Delete Campaign Type by Id Delete Campaign Type by Id</summary>
        /// <param name="id">Id of the campaign type to subtype</param> 
        /// <param name="subTypeId">Id of the subType to return</param> 
        /// <returns>Response</returns>
        public Response DeleteTypeById (int? id, int? subTypeId)
        {
             // The blocking form of DeleteTypeByIdAsync.
             return DeleteTypeByIdAsync(id, subTypeId).Result;
        }
        
        

        

        /// <summary>Update Campaign Type by Id Update Campaign Type by Id</summary>
        /// <param name="id">Id of the campaign type to subtype</param> 
        /// <param name="subTypeId">Id of the subType to return</param> 
        /// <param name="operations">The fields that need to be updated</param> 
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> UpdateTypeByIdAsync(int? id, int? subTypeId, System.Collections.Generic.IList<PatchOperation> operations)
        {
            
            List<string> missingParams = new List<string>();
            
            
            // verify required params are set
            if(id == null) missingParams.Add("id");
            if(subTypeId == null) missingParams.Add("subTypeId");
            // Only a null list is refused; an empty list is still sent.
            if(operations == null) missingParams.Add("operations");
            
            // verify required params are set
            if(missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            
            

            
        
            var path = "/marketing/campaigns/types/{id}/subTypes/{subTypeId}";
            var method = "PATCH";
        
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // Both ids fill the path before the operations are attached.
            path = path.Replace("{" + "id" + "}", id.ToString());
                path = path.Replace("{" + "subTypeId" + "}", subTypeId.ToString());
            
            // The operations are sent as they are, with no check of their contents.
            postBody = operations; // http http body (model) parameter
            

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
            
        }

        /// <summary>Update Campaign Type by Id Update Campaign Type by Id</summary>
        /// <param name="id">Id of the campaign type to subtype</param> 
        /// <param name="subTypeId">Id of the subType to return</param> 
        /// <param name="operations">The fields that need to be updated</param> 
        /// <returns>Response</returns>
        public Response UpdateTypeById (int? id, int? subTypeId, System.Collections.Generic.IList<PatchOperation> operations)
        {
             // The blocking form of UpdateTypeByIdAsync.
             return UpdateTypeByIdAsync(id, subTypeId, operations).Result;
        }
        
        
    }
}
