using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Linq;
using System.Xml.Serialization;
using System.Net.Http;
using System.Net.Http.Headers;
using WelvoTo.VelriRen.Client.Marketing.Model;
using System.Threading.Tasks;

namespace WelvoTo.VelriRen.Client.Marketing.Api
{
    ///<summary>
    /// Represents a collection of functions to interact with the API endpoints
    ///</summary>
    public class CampaignAuditsApi : ICampaignAuditsApi
    {
        
        /// <summary>
        /// Every call is routed through this client, which supplies the base address and does the
        /// sending and deserialising.
        /// </summary>
        private ApiClient _apiClient;

        ///<summary>
        /// Initializes a new instance of the <see cref="CampaignAuditsApi"/> class
        ///</summary>
        ///<returns></returns>
        public CampaignAuditsApi(ApiClient apiClient)
        {
            // A null client is stored as is and only fails when the first call is made.
            _apiClient = apiClient;
        }
    
        #region  Operations
        ///<summary>
        /// Returns an array of audits that match the specified conditions.
        ///</summary>
        ///<param name="id">ID of the campaign. (required)</param>
        ///<param name="conditions">The API uses the "conditions" query parameter for all endpoints that return lists. The conditions parameter allows you to filter for specific items in the list. Supports all comparison operators except LIKE. The geography and parent_type_id criteria are not used for the List Company.
        ///<param name="orderBy">By default, a list returns with the id field in ascending order. If you would like to return an item-specific list based on a different sequence, use the orderBy method. The orderBy value takes the form of a field name and direction per field. OrderBy supports ASC and DESC directions with a comma separated list structure.
        ///<param name="childconditions"></param>
        ///<param name="customfieldconditions"></param>
        ///<param name="pageSize">Defines the amount of Objects which will be returned on the API call. API can return an minimum of 1 object and a maximum of 1000.
        ///<param name="page">Used to retrieve the next number of objects following the page size that is set. Example: If the page size is only set to 25, and the page parameter is set to 1, the first 25 results will return, and the second page call to 2 will return the results starting at 26 and going to 50.
        /// <returns>Response</returns>
        public async Task<Response> GetAuditsAsync(int? id,  string conditions = null,  string orderBy = null,  string childconditions = null,  string customfieldconditions = null,  int? page = null,  int? pageSize = null)
        {
            
            // verify required params are set
            List<string> requiredParams = new List<string>();
            // id is nullable so that callers can pass it through, but every call rejects null with
            // a 400 ApiException before any request is sent.
            if (id == null) requiredParams.Add("id");
            // All missing parameters are gathered first, so one exception names every one of them,
            // for example "id,auditId".
            if(requiredParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", requiredParams));


            var path_ = "/marketing/campaigns/{id}/audits";
            // The path has no {format} token, so this Replace changes nothing.
            path_ = path_.Replace("{format}", "json");
            // The id is put into the path as its decimal text, for example 42 gives
            // /marketing/campaigns/42/audits.
            path_ = path_.Replace("{id}", id.ToString());
            
            var queryParams = new Dictionary<String, String>();
            // Only non-null filters become query parameters; an empty string is still sent.
            if (conditions != null)
                queryParams.Add("conditions", conditions.ToString()); // query parameter
            if (orderBy != null)
                queryParams.Add("orderBy", orderBy.ToString()); // query parameter
            if (childconditions != null)
                queryParams.Add("childconditions", childconditions.ToString()); // query parameter
            if (customfieldconditions != null)
                queryParams.Add("customfieldconditions", customfieldconditions.ToString()); // query parameter
            // page and pageSize are passed through unchecked; the 1 to 1000 page size limit is
            // left to the server.
            if (page != null)
                queryParams.Add("page", page.ToString()); // query parameter
            if (pageSize != null)
                queryParams.Add("pageSize", pageSize.ToString()); // query parameter
            
        
            // A GET sends no body.
            object postBody = null;

            
            
            Response response = await _apiClient.InvokeAPIAsync(path_, "GET", queryParams, postBody );
            return response;
        }

        public Response GetAudits (int? id,  string conditions = null,  string orderBy = null,  string childconditions = null,  string customfieldconditions = null,  int? page = null,  int? pageSize = null)
        {
            Task<Response> task = GetAuditsAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize);
            // .Result blocks until the call finishes and wraps any exception in an
            // AggregateException; on a thread with a synchronisation context it can deadlock.
            return task.Result;
        }

       /// <summary>
        /// Creates an audit for the specified campaign.
        ///</summary>
        ///<param name="id">ID of the campaign. (required)</param>
        ///<param name="campaignAudit">(required)</param>
        /// <returns>Response</returns>
        public async Task<Response> CreateAuditAsync (int? id, CampaignAudit campaignAudit)
        {
             
            // verify required params are set
            List<string> requiredParams = new List<string>();
            if (id == null) requiredParams.Add("id");
            // campaignAudit must be checked here, because the field check below dereferences it.
            if (campaignAudit == null) requiredParams.Add("campaignAudit");
            if(requiredParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", requiredParams));

            // verify required field(s) are set
            List<string> requiredFields = new List<string>();
            // EmailsSent is the only field checked on the client; every other field is left to the
            // server.
            if (campaignAudit.EmailsSent == null) requiredFields.Add("EmailsSent");
            if(requiredFields.Count> 0)
                throw new ApiException(400, "Missing required field(s) for campaignAudit: " + string.Join(",", requiredFields));

            var path_ = "/marketing/campaigns/{id}/audits";
            path_ = path_.Replace("{format}", "json");
            path_ = path_.Replace("{id}", id.ToString());
            
            // No query string is sent for create, replace, get by id or delete.
            Dictionary<String, String> queryParams = null;
            
        
            // The audit object becomes the request body, and the client serialises it.
            object postBody = campaignAudit;

            
            
            Response response = await _apiClient.InvokeAPIAsync(path_, "POST", queryParams, postBody );
            return response;
        }

        public Response CreateAudit (int? id, CampaignAudit campaignAudit)
        {
            Task<Response> task = CreateAuditAsync(id, campaignAudit);
            return task.Result;
        }

        /// <summary>
        /// Returns a count of all audits that match the specified conditions for the specified campaign.
        ///</summary>
        ///<param name="id">ID of the campaign. (required)</param>
        ///<param name="conditions">The API uses the "conditions" query parameter for all endpoints that return lists. The conditions parameter allows you to filter for specific items in the list. Supports all comparison operators except LIKE. The geography and parent_type_id criteria are not used for the List Company.
        /// <returns>Response</returns>
        public async Task<Response> GetAuditsCountAsync (int? id,  string conditions = null)
        {
             
            // verify required params are set
            List<string> requiredParams = new List<string>();
            if (id == null) requiredParams.Add("id");
            if(requiredParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", requiredParams));

            // The count path is separate from the list path; only conditions applies to it.
            var path_ = "/marketing/campaigns/{id}/audits/count";
            path_ = path_.Replace("{format}", "json");
            path_ = path_.Replace("{id}", id.ToString());
            
            var queryParams = new Dictionary<String, String>();
            if (conditions != null)
                queryParams.Add("conditions", conditions.ToString()); // query parameter
            
        
            object postBody = null;

            
            
            Response response = await _apiClient.InvokeAPIAsync(path_, "GET", queryParams, postBody );
            return response;
        }

        public Response GetAuditsCount (int? id,  string conditions = null)
        {
            Task<Response> task = GetAuditsCountAsync(id, conditions);
            return task.Result;
        }

        /// <summary>
        /// Returns the specified audits.
        ///</summary>
        ///<param name="id">ID of the campaign. (required)</param>
        ///<param name="auditId">ID of the audit.. (required)</param>
        /// <returns>Response</returns>
        public async Task<Response> GetAuditByIdAsync (int? id, int? auditId)
        {
             
            // verify required params are set
            List<string> requiredParams = new List<string>();
            if (id == null) requiredParams.Add("id");
            if (auditId == null) requiredParams.Add("auditId");
            if(requiredParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", requiredParams));

            var path_ = "/marketing/campaigns/{id}/audits/{auditId}";
            path_ = path_.Replace("{format}", "json");
            path_ = path_.Replace("{id}", id.ToString());
            // Each token is replaced separately, so id and auditId each fill their own place.
            path_ = path_.Replace("{auditId}", auditId.ToString());
            
            Dictionary<String, String> queryParams = null;
            
        
            object postBody = null;

            
            
            Response response = await _apiClient.InvokeAPIAsync(path_, "GET", queryParams, postBody );
            return response;
        }

        public Response GetAuditById (int? id, int? auditId)
        {
            Task<Response> task = GetAuditByIdAsync(id, auditId);
            return task.Result;
        }

       /// <summary>
        /// Replaces an audit.
        ///</summary>
        ///<param name="id">ID of the campaign. (required)</param>
        ///<param name="auditId">ID of the audit.. (required)</param>
        ///<param name="campaignAudit">(required)</param>
        /// <returns>Response</returns>
        public async Task<Response> ReplaceAuditByIdAsync (int? id, int? auditId, CampaignAudit campaignAudit)
        {
             
            // verify required params are set
            List<string> requiredParams = new List<string>();
            if (id == null) requiredParams.Add("id");
            if (auditId == null) requiredParams.Add("auditId");
            if (campaignAudit == null) requiredParams.Add("campaignAudit");
            if(requiredParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", requiredParams));

            // verify required field(s) are set
            List<string> requiredFields = new List<string>();
            // A replace needs EmailsSent, just as a create does.
            if (campaignAudit.EmailsSent == null) requiredFields.Add("EmailsSent");
            if(requiredFields.Count> 0)
                throw new ApiException(400, "Missing required field(s) for campaignAudit: " + string.Join(",", requiredFields));

            var path_ = "/marketing/campaigns/{id}/audits/{auditId}";
            path_ = path_.Replace("{format}", "json");
            path_ = path_.Replace("{id}", id.ToString());
            path_ = path_.Replace("{auditId}", auditId.ToString());
            
            Dictionary<String, String> queryParams = null;
            
        
            object postBody = campaignAudit;

            
            
            // PUT replaces the whole audit, so fields left unset may be cleared on the server.
            Response response = await _apiClient.InvokeAPIAsync(path_, "PUT", queryParams, postBody );
            return response;
        }

        public Response ReplaceAuditById (int? id, int? auditId, CampaignAudit campaignAudit)
        {
            Task<Response> task = ReplaceAuditByIdAsync(id, auditId, campaignAudit);
            return task.Result;
        }

       /// <summary>
        /// Deletes an audit.
        ///</summary>
        ///<param name="id">ID of the campaign. (required)</param>
        ///<param name="auditId">ID of the audit.. (required)</param>
        /// <returns>Response</returns>
        public async Task<Response> DeleteAuditByIdAsync (int? id, int? auditId)
        {
             
            // verify required params are set
            List<string> requiredParams = new List<string>();
            if (id == null) requiredParams.Add("id");
            if (auditId == null) requiredParams.Add("auditId");
            if(requiredParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", requiredParams));

            var path_ = "/marketing/campaigns/{id}/audits/{auditId}";
            path_ = path_.Replace("{format}", "json");
            path_ = path_.Replace("{id}", id.ToString());
            path_ = path_.Replace("{auditId}", auditId.ToString());
            
            Dictionary<String, String> queryParams = null;
            
        
            object postBody = null;

            
            
            // No body is sent; what the response holds for a delete is left to the server.
            Response response = await _apiClient.InvokeAPIAsync(path_, "DELETE", queryParams, postBody );
            return response;
        }

        public Response DeleteAuditById (int? id, int? auditId)
        {
            Task<Response> task = DeleteAuditByIdAsync(id, auditId);
            return task.Result;
        }

       /// <summary>
        /// Updates an audit.
        ///</summary>
        ///<param name="id">ID of the campaign. (required)</param>
        ///<param name="auditId">ID of the audit.. (required)</param>
        ///<param name="operations"> (required)</param>
        /// <returns>Response</returns>
        public async Task<Response> UpdateAuditByIdAsync (int? id, int? auditId, IList<WelvoTo.VelriRen.Client.Common.Model.PatchOperation> operations)
        {
             
            // verify required params are set
            List<string> requiredParams = new List<string>();
            if (id == null) requiredParams.Add("id");
            if (auditId == null) requiredParams.Add("auditId");
            // An empty operations list passes this check and is still sent.
            if (operations == null) requiredParams.Add("operations");
            if(requiredParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", requiredParams));

            var path_ = "/marketing/campaigns/{id}/audits/{auditId}";
            path_ = path_.Replace("{format}", "json");
            path_ = path_.Replace("{id}", id.ToString());
            path_ = path_.Replace("{auditId}", auditId.ToString());
            
            Dictionary<String, String> queryParams = null;
            
        
            // The list of patch operations is sent as the JSON body.
            object postBody = operations;

            
            
            // PATCH changes only the fields named in the operations, unlike the full replace with
            // PUT.
            Response response = await _apiClient.InvokeAPIAsync(path_, "PATCH", queryParams, postBody );
            return response;
        }

        public Response UpdateAuditById (int? id, int? auditId, IList<WelvoTo.VelriRen.Client.Common.Model.PatchOperation> operations)
        {
            Task<Response> task = UpdateAuditByIdAsync(id, auditId, operations);
            return task.Result;
        }
        #endregion 
    
    }
}
