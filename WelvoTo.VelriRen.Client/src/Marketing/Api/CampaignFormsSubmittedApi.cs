/*
 * Wraps the REST endpoints for a campaign's form-submission records under
 * /marketing/campaigns/{id}/formsSubmitted: listing, counting, creating, reading, replacing,
 * deleting and patching them. Every async method follows one sequence. It validates required
 * arguments, and for create and replace also the body's ContactId and Url, throwing ApiException
 * 400 with the missing names. Next it fills the ids into the path and builds a query map or body.
 * Last it hands everything to the shared ApiClient's InvokeAPIAsync. The synchronous methods call
 * their async twin and block on Result. The ApiClient passed to the constructor is the only shared
 * state.
 */
using WelvoTo.VelriRen.Client.Marketing.Model;
using WelvoTo.VelriRen.Client.Common.Model;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Linq;
using Newtonsoft.Json;


namespace WelvoTo.VelriRen.Client.Marketing.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class CampaignFormsSubmittedApi : ICampaignFormsSubmittedApi
    {
        /// <summary>
        /// The single client through which every request on this instance travels. It is assigned
        /// in the constructor and nowhere else here.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="CampaignFormsSubmittedApi"/> class
        /// using Dependency Injection
        /// </summary>
        /// <param name="apiClient">an instance of ApiClient</param>
        public CampaignFormsSubmittedApi(ApiClient apiClient)
        {
            // Stored as given; this class does not set up or dispose the client.
            _apiClient = apiClient;
        }
    

        /// <param name="id">Campaign Id</param>
        /// <param name="conditions">Search Conditions</param>
        /// <param name="orderBy">Sort By</param>
        /// <param name="childconditions">Subobjects Including</param>
        /// <param name="customfieldconditions">Custom Field Conditions</param>
        /// <param name="page">Current Page</param>
        /// <param name="pageSize">Records per Page</param>
        /// <returns>Task of Response</returns>
        public async System.Threading.Tasks.Task<Response> GetSubmittedAsync (
            int? id, 
            string conditions = null, 
            string orderBy = null, 
            string childconditions = null, 
            string customfieldconditions = null, 
            int? page = null, 
            int? pageSize = null
        ) {
            // verify the required parameter "id" is set
            if ( ! id.HasValue)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", new List<string>(){"id"}));
  
            // With id checked above, id 42 yields /marketing/campaigns/42/formsSubmitted.
            var path = "/marketing/campaigns/{id}/formsSubmitted".Replace("{" + "id" + "}", id.ToString());
            var method = "GET";

            var queryParams = new Dictionary<string, string>();
            Object postBody = null;

            queryParams = new Dictionary<string, string>();
            // Only non-null optional arguments are added, each under its own literal key, so Add
            // cannot meet a duplicate. For example, orderBy set and page 3 give a map holding
            // orderBy and page=3 and nothing else. The strings are not escaped in this method.
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            
            // The client's result, or its exception, is returned to the caller unchanged.
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            
            return response;
        }

        /// <param name="id">Campaign Id</param>
        /// <param name="conditions">Search Conditions</param>
        /// <param name="orderBy">Sort By</param>
        /// <param name="childconditions">Subobjects Including</param>
        /// <param name="customfieldconditions">Custom Field Conditions</param>
        /// <param name="page">Current Page</param>
        /// <param name="pageSize">Records per Page</param>
        /// <returns>Response</returns>
        public Response GetSubmitted (
            int? id, 
            string conditions = null, 
            string orderBy = null, 
            string childconditions = null, 
            string customfieldconditions = null, 
            int? page = null, 
            int? pageSize = null
        ) {
            // Waits synchronously on the async call. Any exception stored in the task, including
            // the 400 for a missing id, is rethrown inside an AggregateException.
            return GetSubmittedAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <param name="id">Campaign Id</param>
        /// <param name="formSubmitted">Request Body</param>
        /// <returns>Task of Response</returns>
        public async System.Threading.Tasks.Task<Response> CreateSubmittedAsync (int? id, WelvoTo.VelriRen.Client.Marketing.Model.FormSubmitted formSubmitted) {
            // verify the required parameters are set
            List<string> missingParams = new List<string>();
            // Missing arguments accumulate before one throw. With id and formSubmitted both null,
            // the message ends in id,formSubmitted.
            if ( ! id.HasValue)
                missingParams.Add("id");

            if (formSubmitted == null)
                missingParams.Add("formSubmitted");

            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));

            List<string> missingFields = new List<string>();
            // This check can only be reached with a non-null formSubmitted, because the block
            // above throws first, so reading its fields is safe from null dereference. Both body
            // fields are checked before any throw.
            if ( ! formSubmitted.ContactId.HasValue)
                missingFields.Add("ContactId");

            // Only a null Url is reported; an empty string passes this check. With ContactId and
            // Url both absent, the message ends in ContactId,Url.
            if (formSubmitted.Url == null)
                missingFields.Add("Url");

            if (missingFields.Count > 0)
                throw new ApiException(400, "Missing required field(s) for formSubmitted: " + string.Join(",", missingFields));

            var path = "/marketing/campaigns/{id}/formsSubmitted".Replace("{" + "id" + "}", id.ToString());
            var method = "POST";

            // A create passes null for the query map and puts everything in the body.
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            // The FormSubmitted object becomes the body; ApiClient decides how it is written to
            // the request.
            postBody = formSubmitted;
            
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            
            return response;
        }

        /// <param name="id">Campaign Id</param>
        /// <param name="formSubmitted">Request Body</param>
        /// <returns>Response</returns>
        public Response CreateSubmitted (int? id, WelvoTo.VelriRen.Client.Marketing.Model.FormSubmitted formSubmitted) {
           
            // Blocks on the create, so validation errors reach the caller wrapped in an
            // AggregateException.
            return CreateSubmittedAsync(id, formSubmitted).Result;
        }

        /// <param name="id">Campaign Id</param>
        /// <param name="conditions">Search Conditions</param>
        /// <returns>Task of Response</returns>
        public async System.Threading.Tasks.Task<Response> GetSubmittedCountAsync (int? id, string conditions = null) {
            // verify the required parameter "id" is set
            if ( ! id.HasValue)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", new List<string>(){"id"}));
  
            // Count endpoint under the same campaign; it accepts just the conditions filter.
            var path = "/marketing/campaigns/{id}/formsSubmitted/count".Replace("{" + "id" + "}", id.ToString());
            var method = "GET";

            var queryParams = new Dictionary<string, string>();
            Object postBody = null;

            queryParams = new Dictionary<string, string>();
            // A null conditions leaves an empty map, which is still passed to the client.
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            
            return response;
        }

        /// <param name="id">Campaign Id</param>
        /// <param name="conditions">Search Conditions</param>
        /// <returns>Response</returns>
        public Response GetSubmittedCount (int? id, string conditions = null) {
            // Blocks until the count request completes.
            return GetSubmittedCountAsync(id, conditions).Result;
        }

        /// <param name="id">Campaign Id</param>
        /// <param name="formSubmittedId">FormSubmitted Id</param>
        /// <returns>Task of Response</returns>
        public async System.Threading.Tasks.Task<Response> GetSubmittedByIdAsync (int? id, int? formSubmittedId) {
            // verify the required parameters are set
            List<string> missingParams = new List<string>();
            // Both ids are validated, and every missing one is named in a single exception.
            if ( ! id.HasValue)
                missingParams.Add("id");

            if ( ! formSubmittedId.HasValue)
                missingParams.Add("formSubmittedId");

            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));

            // The placeholders are replaced one after the other. Id 7 and formSubmittedId 15 give
            // /marketing/campaigns/7/formsSubmitted/15, and the braces stop {id} from matching
            // inside the longer token.
            var path = "/marketing/campaigns/{id}/formsSubmitted/{formSubmittedId}".Replace("{" + "id" + "}", id.ToString()).Replace("{" + "formSubmittedId" + "}", formSubmittedId.ToString());
            var method = "GET";

            // Reading one record sends neither a query map nor a body.
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            
            return response;
        }

        /// <param name="id">Campaign Id</param>
        /// <param name="formSubmittedId">FormSubmitted Id</param>
        /// <returns>Response</returns>
        public Response GetSubmittedById (int? id, int? formSubmittedId) {
            // Blocks on the single-record GET.
            return GetSubmittedByIdAsync(id, formSubmittedId).Result;
        }

        /// <param name="id">Campaign Id</param>
        /// <param name="formSubmittedId">FormSubmitted Id</param>
        /// <param name="formSubmitted">Request Body</param>
        /// <returns>Task of Response</returns>
        public async System.Threading.Tasks.Task<Response> ReplaceSubmittedByIdAsync (int? id, int? formSubmittedId, WelvoTo.VelriRen.Client.Marketing.Model.FormSubmitted formSubmitted) {
            // verify the required parameters are set
            List<string> missingParams = new List<string>();
            // Three required arguments are gathered together; for example, a null formSubmittedId
            // alone yields a message ending in formSubmittedId.
            if ( ! id.HasValue)
                missingParams.Add("id");

            if ( ! formSubmittedId.HasValue)
                missingParams.Add("formSubmittedId");

            if (formSubmitted == null)
                missingParams.Add("formSubmitted");

            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));

            List<string> missingFields = new List<string>();
            // The field checks match CreateSubmittedAsync: ContactId must be set and Url must be
            // non-null, even when the record is already addressed by its id.
            if ( ! formSubmitted.ContactId.HasValue)
                missingFields.Add("ContactId");

            if (formSubmitted.Url == null)
                missingFields.Add("Url");

            if (missingFields.Count > 0)
                throw new ApiException(400, "Missing required field(s) for formSubmitted: " + string.Join(",", missingFields));

            var path = "/marketing/campaigns/{id}/formsSubmitted/{formSubmittedId}".Replace("{" + "id" + "}", id.ToString()).Replace("{" + "formSubmittedId" + "}", formSubmittedId.ToString());
            // Uses the same path as the GET, DELETE and PATCH by id, with the full FormSubmitted
            // object as the body.
            var method = "PUT";

            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            postBody = formSubmitted;
            
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            
            return response;
        }

        /// <param name="id">Campaign Id</param>
        /// <param name="formSubmittedId">FormSubmitted Id</param>
        /// <param name="formSubmitted">Request Body</param>
        /// <returns>Response</returns>
        public Response ReplaceSubmittedById (int? id, int? formSubmittedId, WelvoTo.VelriRen.Client.Marketing.Model.FormSubmitted formSubmitted) {
            // Waits on the PUT, with exceptions arriving wrapped in an AggregateException.
            return ReplaceSubmittedByIdAsync(id, formSubmittedId, formSubmitted).Result;
        }

        /// <param name="id">Campaign Id</param>
        /// <param name="formSubmittedId">FormSubmitted Id</param>
        /// <returns>Task of Response</returns>
        public async System.Threading.Tasks.Task<Response> DeleteSubmittedByIdAsync (int? id, int? formSubmittedId) {
            // verify the required parameters are set
            List<string> missingParams = new List<string>();
            if ( ! id.HasValue)
                missingParams.Add("id");

            if ( ! formSubmittedId.HasValue)
                missingParams.Add("formSubmittedId");

            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));

            // The DELETE uses the same two-id path and sends no body or query map.
            var path = "/marketing/campaigns/{id}/formsSubmitted/{formSubmittedId}".Replace("{" + "id" + "}", id.ToString()).Replace("{" + "formSubmittedId" + "}", formSubmittedId.ToString());
            var method = "DELETE";

            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            
            return response;
        }

        /// <param name="id">Campaign Id</param>
        /// <param name="formSubmittedId">FormSubmitted Id</param>
        /// <returns>Response</returns>
        public Response DeleteSubmittedById (int? id, int? formSubmittedId) {
            // Blocks until the DELETE returns.
            return DeleteSubmittedByIdAsync(id, formSubmittedId).Result;
        }

        /// <param name="id">Campaign Id</param>
        /// <param name="formSubmittedId">FormSubmitted Id</param>
        /// <param name="operations">Request Body</param>
        /// <returns>Task of Response</returns>
        public async System.Threading.Tasks.Task<Response> UpdateSubmittedByIdAsync (int? id, int? formSubmittedId, IList<WelvoTo.VelriRen.Client.Common.Model.PatchOperation> operations) {
            // verify the required parameters are set
            List<string> missingParams = new List<string>();
            if ( ! id.HasValue)
                missingParams.Add("id");

            if ( ! formSubmittedId.HasValue)
                missingParams.Add("formSubmittedId");

            // Only null is refused. An empty operations list is accepted and sent, and each
            // operation's contents are left unchecked.
            if (operations == null)
                missingParams.Add("operations");

            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));

            var path = "/marketing/campaigns/{id}/formsSubmitted/{formSubmittedId}".Replace("{" + "id" + "}", id.ToString()).Replace("{" + "formSubmittedId" + "}", formSubmittedId.ToString());
            var method = "PATCH";

            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            // The list of PatchOperation entries is handed to the client as the body.
            postBody = operations;
            
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            
            return response;
        }

        /// <param name="id">Campaign Id</param>
        /// <param name="formSubmittedId">FormSubmitted Id</param>
        /// <param name="operations">Request Body</param>
        /// <returns>Response</returns>
        public Response UpdateSubmittedById (int? id, int? formSubmittedId, IList<WelvoTo.VelriRen.Client.Common.Model.PatchOperation> operations) {
            // Blocks on the PATCH, surfacing any failure the same way as the other synchronous
            // methods.
            return UpdateSubmittedByIdAsync(id, formSubmittedId, operations).Result;
        }
    }
}
