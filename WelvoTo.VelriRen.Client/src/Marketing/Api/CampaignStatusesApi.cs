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
    public class CampaignStatusesApi : ICampaignStatusesApi
    {
    	/// <summary>
    	/// Every request from this class goes through this one client; the class adds only paths,
    	/// verbs, query values and bodies.
    	/// </summary>
    	private ApiClient _apiClient;
    	
    	/// <summary>
    	/// Sets up a new CampaignStatuses API
    	/// </summary>
    	/// <param name="apiClient"> an instance of ApiClient</param>
        public CampaignStatusesApi(ApiClient apiClient)
        {
            // The client is stored as given; a null here shows up only when the first call reaches
            // InvokeAPIAsync.
            _apiClient = apiClient;
        }
        /// <summary>Get Campaign Statuses Get Campaign Statuses</summary>
        /// <param name="conditions">Supports editor-based updates (optional)</param> 
        /// <param name="orderBy">Comma-separated field names to sort on (optional)</param> 
        /// <param name="childconditions">A Child condition allows for filtering on child arrays within the response. (optional)</param> 
        /// <param name="customfieldconditions">The custom field condition parameter allows for retrieving a collection of records that are filtered based on a custom fields value. the format of this parameter is similar to a condition such as: ‘customFields’[id]=1 and ‘customField’[dataType]=Boolean (optional)</param> 
        /// <param name="page">If you pass a pageSize parameter, you can pass the page parameter, which specifies the number of rows to return in the result set. (optional, default to 1)</param> 
        /// <param name="pageSize">Used in conjunction with the page parameter, this parameter indicates the number of rows to return before creating a new page. (optional, default to 25)</param> 
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> GetStatusesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            
        
            var path = "/marketing/campaigns/statuses";
            var method = "GET";
        
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            
            // The dictionary is always created for list calls, so the client gets an empty map
            // rather than null when no filter, sort or paging value is passed.
            queryParams = new Dictionary<string, string>();               

            
            // Each option is added only when not null, so the server's own defaults (page 1,
            // pageSize 25 per the docs above) apply to anything left out. An empty string is not
            // null and is still sent.
            if (conditions != null) queryParams.Add("conditions", conditions.ToString()); // query parameter
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString()); // query parameter
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString()); // query parameter
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString()); // query parameter
            // The nullable int is turned into text here; page 2 and pageSize 50 become "page=2"
            // and "pageSize=50".
            if (page != null) queryParams.Add("page", page.ToString()); // query parameter
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString()); // query parameter
            
            

            // The path and method are fixed, and the query and body are built here; how they are
            // encoded and sent is left to the client.
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
            
        }

        /// <summary>Get Campaign Statuses Get Campaign Statuses</summary>
        /// <param name="conditions">Supports editor-based updates (optional)</param> 
        /// <param name="orderBy">Comma-separated field names to sort on (optional)</param> 
        /// <param name="childconditions">A Child condition allows for filtering on child arrays within the response. (optional)</param> 
        /// <param name="customfieldconditions">The custom field condition parameter allows for retrieving a collection of records that are filtered based on a custom fields value. the format of this parameter is similar to a condition such as: ‘customFields’[id]=1 and ‘customField’[dataType]=Boolean (optional)</param> 
        /// <param name="page">If you pass a pageSize parameter, you can pass the page parameter, which specifies the number of rows to return in the result set. (optional, default to 1)</param> 
        /// <param name="pageSize">Used in conjunction with the page parameter, this parameter indicates the number of rows to return before creating a new page. (optional, default to 25)</param> 
        /// <returns>Response</returns>
        public Response GetStatuses (string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
             // Blocking on Result waits for the request and wraps any failure, including the
             // ApiException from the checks, in an AggregateException.
             return GetStatusesAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }
        
        

        

        /// <summary>Create Campaign Status Create Campaign Status</summary>
        /// <param name="campaignStatus">The campaignStatus object to be created</param> 
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> CreateStatusAsync(CampaignStatus campaignStatus)
        {
            
            // Missing parameters are collected first so one exception names all of them, joined
            // with commas.
            List<string> missingParams = new List<string>();
            
            
            // verify required params are set
            if(campaignStatus == null) missingParams.Add("campaignStatus");
            
            // verify required params are set
            if(missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            
            // The field check runs only after the null check above has thrown, so reading Name
            // here cannot fail on a null object.
            missingParams = new List<string>();
            // verify required fields are set
            if(campaignStatus.Name == null) missingParams.Add("Name");
            // verify required params are set
            if(missingParams.Count > 0) throw new ApiException(400, "Missing required field(s) for campaignStatus: " + string.Join(",", missingParams));
            
        
            var path = "/marketing/campaigns/statuses";
            var method = "POST";
        
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            
            
            
            // The model object itself is the body; its serialization happens inside the client.
            postBody = campaignStatus; // http http body (model) parameter
            

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
            
        }

        /// <summary>Create Campaign Status Create Campaign Status</summary>
        /// <param name="campaignStatus">The campaignStatus object to be created</param> 
        /// <returns>Response</returns>
        public Response CreateStatus (CampaignStatus campaignStatus)
        {
             // The blocking form of CreateStatusAsync; errors come back wrapped in an
             // AggregateException.
             return CreateStatusAsync(campaignStatus).Result;
        }
        
        

        /// <summary>Get Campaign Statuses Count Get Campaign Statuses Count</summary>
        /// <param name="conditions">Supports editor-based updates (optional)</param> 
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> GetStatusesCountAsync(string conditions = null)
        {
            
        
            var path = "/marketing/campaigns/statuses/count";
            var method = "GET";
        
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            
            // The count call sends only conditions, with no sort or paging values, and sends an
            // empty query map when conditions is null.
            queryParams = new Dictionary<string, string>();               

            
            if (conditions != null) queryParams.Add("conditions", conditions.ToString()); // query parameter
            
            

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
            
        }

        /// <summary>Get Campaign Statuses Count Get Campaign Statuses Count</summary>
        /// <param name="conditions">Supports editor-based updates (optional)</param> 
        /// <returns>Response</returns>
        public Response GetStatusesCount (string conditions = null)
        {
             // The blocking form of the count call.
             return GetStatusesCountAsync(conditions).Result;
        }
        
        

        

        /// <summary>Get Campaign Status by Id Get Campaign Status by Id</summary>
        /// <param name="id">Id of the campaign status to return</param> 
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> GetStatusByIdAsync(int? id)
        {
            
            // The id is nullable only so this check can report it by name as a 400 ApiException
            // before any request is made.
            List<string> missingParams = new List<string>();
            
            
            // verify required params are set
            if(id == null) missingParams.Add("id");
            
            // verify required params are set
            if(missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            
            

            
        
            var path = "/marketing/campaigns/statuses/{id}";
            var method = "GET";
        
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The placeholder is replaced with the id's text, so id 42 gives
            // "/marketing/campaigns/statuses/42". Only validated ids reach this line, so "{id}" is
            // never left in the path.
            path = path.Replace("{" + "id" + "}", id.ToString());

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
            
        }

        /// <summary>Get Campaign Status by Id Get Campaign Status by Id</summary>
        /// <param name="id">Id of the campaign status to return</param> 
        /// <returns>Response</returns>
        public Response GetStatusById (int? id)
        {
             // The blocking form of GetStatusByIdAsync.
             return GetStatusByIdAsync(id).Result;
        }
        
        

        

        /// <summary>Replace Campaign Status by Id Replace Campaign Status by Id</summary>
        /// <param name="id">Id of the campaign status to return</param> 
        /// <param name="campaignStatus">The campaignStatus object to be created</param> 
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> ReplaceStatusByIdAsync(int? id, CampaignStatus campaignStatus)
        {
            
            List<string> missingParams = new List<string>();
            
            
            // verify required params are set
            if(id == null) missingParams.Add("id");
            // Both id and the body are checked in one pass, so a call missing both gets
            // "id,campaignStatus".
            if(campaignStatus == null) missingParams.Add("campaignStatus");
            
            // verify required params are set
            if(missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            
            // A new list keeps the field message apart from the parameter message above.
            missingParams = new List<string>();
            // verify required fields are set
            if(campaignStatus.Name == null) missingParams.Add("Name");
            // verify required params are set
            if(missingParams.Count > 0) throw new ApiException(400, "Missing required field(s) for campaignStatus: " + string.Join(",", missingParams));
            
        
            var path = "/marketing/campaigns/statuses/{id}";
            var method = "PUT";
        
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // Replace uses PUT on the same path as the read, with the whole object as the body.
            path = path.Replace("{" + "id" + "}", id.ToString());
            
            postBody = campaignStatus; // http http body (model) parameter
            

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
            
        }

        /// <summary>Replace Campaign Status by Id Replace Campaign Status by Id</summary>
        /// <param name="id">Id of the campaign status to return</param> 
        /// <param name="campaignStatus">The campaignStatus object to be created</param> 
        /// <returns>Response</returns>
        public Response ReplaceStatusById (int? id, CampaignStatus campaignStatus)
        {
             // The blocking form of ReplaceStatusByIdAsync.
             return ReplaceStatusByIdAsync(id, campaignStatus).Result;
        }
        
        

        

        /// <summary>Delete Campaign Status by Id Delete Campaign Status by Id</summary>
        /// <param name="id">Id of the campaign status to return</param> 
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> DeleteStatusByIdAsync(int? id)
        {
            
            // A delete needs only the id; no body or query is sent.
            List<string> missingParams = new List<string>();
            
            
            // verify required params are set
            if(id == null) missingParams.Add("id");
            
            // verify required params are set
            if(missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            
            

            
        
            var path = "/marketing/campaigns/statuses/{id}";
            var method = "DELETE";
        
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The id fills the path as in the read; DELETE is the only difference from
            // GetStatusByIdAsync.
            path = path.Replace("{" + "id" + "}", id.ToString());

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
            
        }

        /// <summary>Delete Campaign Status by Id Delete Campaign Status by Id</summary>
        /// <param name="id">Id of the campaign status to return</param> 
        /// <returns>Response</returns>
        public Response DeleteStatusById (int? id)
        {
             // The blocking form of DeleteStatusByIdAsync.
             return DeleteStatusByIdAsync(id).Result;
        }
        
        

        

        /// <summary>Update Campaign Status by Id Update Campaign Status by Id</summary>
        /// <param name="id">Id of the campaign status to return</param> 
        /// <param name="operations">The fields that need to be updated</param> 
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> UpdateStatusByIdAsync(int? id, System.Collections.Generic.IList<PatchOperation> operations)
        {
            
            List<string> missingParams = new List<string>();
            
            
            // verify required params are set
            if(id == null) missingParams.Add("id");
            // Only a null list is refused. An empty list passes and is still sent as a PATCH with
            // no operations.
            if(operations == null) missingParams.Add("operations");
            
            // verify required params are set
            if(missingParams.Count > 0) throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            
            

            
        
            var path = "/marketing/campaigns/statuses/{id}";
            var method = "PATCH";
        
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            path = path.Replace("{" + "id" + "}", id.ToString());
            
            // Unlike create and replace, a patch checks no fields of the operations; the list goes
            // as the body unchanged.
            postBody = operations; // http http body (model) parameter
            

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
            
        }

        /// <summary>Update Campaign Status by Id Update Campaign Status by Id</summary>
        /// <param name="id">Id of the campaign status to return</param> 
        /// <param name="operations">The fields that need to be updated</param> 
        /// <returns>Response</returns>
        public Response UpdateStatusById (int? id, System.Collections.Generic.IList<PatchOperation> operations)
        {
             // The blocking form of UpdateStatusByIdAsync.
             return UpdateStatusByIdAsync(id, operations).Result;
        }
        
        
    }
}
