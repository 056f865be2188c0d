/*
 * Wraps the REST endpoints for a campaign's email-opened records under
 * /marketing/campaigns/{id}/emailsOpened: listing, counting, creating, reading, replacing,
 * deleting and patching them. Each async method checks its required arguments and throws
 * ApiException with status 400 naming whatever is missing. It then puts the ids into a path
 * template, gathers query parameters or a request body, and passes path, HTTP verb, query map and
 * body to the shared ApiClient's InvokeAPIAsync. Each synchronous twin calls its async method and
 * blocks on Result. The only state is the ApiClient given to the constructor, and every request
 * goes through it.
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
    public class CampaignEmailsOpenedApi : ICampaignEmailsOpenedApi
    {
        /// <summary>
        /// Every request method uses this one client. It is set once in the constructor and not
        /// reassigned in this class, so all calls on an instance share it.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="CampaignEmailsOpenedApi"/> class
        /// using Dependency Injection
        /// </summary>
        /// <param name="apiClient">an instance of ApiClient</param>
        public CampaignEmailsOpenedApi(ApiClient apiClient)
        {
            // The client is stored exactly as given; this class neither configures nor disposes
            // it.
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
        public async System.Threading.Tasks.Task<Response> GetOpenedAsync (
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
  
            // id has been checked above, so ToString yields its decimal digits; for id 42 the path
            // becomes /marketing/campaigns/42/emailsOpened.
            var path = "/marketing/campaigns/{id}/emailsOpened".Replace("{" + "id" + "}", id.ToString());
            var method = "GET";

            var queryParams = new Dictionary<string, string>();
            Object postBody = null;

            queryParams = new Dictionary<string, string>();
            // Each optional argument becomes an entry only when it is non-null, so an omitted
            // filter sends no key at all. For example, page 2 and pageSize 50 with nothing else
            // give a map holding page=2 and pageSize=50. String arguments are passed through
            // without any escaping in this method.
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            
            // Path, verb, query map and body go to the shared client in one call, and its result
            // or exception reaches the caller unchanged.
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
        public Response GetOpened (
            int? id, 
            string conditions = null, 
            string orderBy = null, 
            string childconditions = null, 
            string customfieldconditions = null, 
            int? page = null, 
            int? pageSize = null
        ) {
            // Blocks the calling thread until the async call finishes. The async method stores its
            // exceptions in the task, including the 400 ApiException for a missing id. Result
            // therefore rethrows them wrapped in an AggregateException.
            return GetOpenedAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <param name="id">Campaign Id</param>
        /// <param name="emailOpened">Request Body</param>
        /// <returns>Task of Response</returns>
        public async System.Threading.Tasks.Task<Response> CreateOpenedAsync (int? id, WelvoTo.VelriRen.Client.Marketing.Model.EmailOpened emailOpened) {
            // verify the required parameters are set
            List<string> missingParams = new List<string>();
            // All missing required arguments are collected before throwing, so a single exception
            // names every gap. With id and emailOpened both null, the message ends in
            // id,emailOpened.
            if ( ! id.HasValue)
                missingParams.Add("id");

            if (emailOpened == null)
                missingParams.Add("emailOpened");

            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));

            List<string> missingFields = new List<string>();
            // This field check runs only after the block above has already thrown for a null
            // emailOpened, so reading ContactId here cannot hit a null object. A body without a
            // ContactId is rejected locally, with its own message, before any request is made.
            if ( ! emailOpened.ContactId.HasValue)
                missingFields.Add("ContactId");

            if (missingFields.Count > 0)
                throw new ApiException(400, "Missing required field(s) for emailOpened: " + string.Join(",", missingFields));

            var path = "/marketing/campaigns/{id}/emailsOpened".Replace("{" + "id" + "}", id.ToString());
            var method = "POST";

            // A create sends no query parameters; null is passed on rather than an empty map.
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            // The EmailOpened object itself is the body; turning it into the request payload is
            // left to ApiClient.
            postBody = emailOpened;
            
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            
            return response;
        }

        /// <param name="id">Campaign Id</param>
        /// <param name="emailOpened">Request Body</param>
        /// <returns>Response</returns>
        public Response CreateOpened (int? id, WelvoTo.VelriRen.Client.Marketing.Model.EmailOpened emailOpened) {
           
            // Same blocking pattern as GetOpened: it waits on the task, and any failure surfaces
            // wrapped in an AggregateException.
            return CreateOpenedAsync(id, emailOpened).Result;
        }

        /// <param name="id">Campaign Id</param>
        /// <param name="conditions">Search Conditions</param>
        /// <returns>Task of Response</returns>
        public async System.Threading.Tasks.Task<Response> GetOpenedCountAsync (int? id, string conditions = null) {
            // verify the required parameter "id" is set
            if ( ! id.HasValue)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", new List<string>(){"id"}));
  
            // Same campaign path with /count appended. Only the conditions filter is accepted, so
            // paging and sorting arguments cannot reach this endpoint.
            var path = "/marketing/campaigns/{id}/emailsOpened/count".Replace("{" + "id" + "}", id.ToString());
            var method = "GET";

            var queryParams = new Dictionary<string, string>();
            Object postBody = null;

            queryParams = new Dictionary<string, string>();
            // When conditions is null the map stays empty but is still passed, whereas the by-id
            // calls pass null instead of a map.
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            
            return response;
        }

        /// <param name="id">Campaign Id</param>
        /// <param name="conditions">Search Conditions</param>
        /// <returns>Response</returns>
        public Response GetOpenedCount (int? id, string conditions = null) {
            // Blocks on the async count request, with the same exception wrapping as the other
            // synchronous methods.
            return GetOpenedCountAsync(id, conditions).Result;
        }

        /// <param name="id">Campaign Id</param>
        /// <param name="emailOpenedId">EmailOpened Id</param>
        /// <returns>Task of Response</returns>
        public async System.Threading.Tasks.Task<Response> GetOpenedByIdAsync (int? id, int? emailOpenedId) {
            // verify the required parameters are set
            List<string> missingParams = new List<string>();
            // Both ids are checked and reported together. For example, a null id with
            // emailOpenedId 5 yields a message ending in just id.
            if ( ! id.HasValue)
                missingParams.Add("id");

            if ( ! emailOpenedId.HasValue)
                missingParams.Add("emailOpenedId");

            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));

            // The two replacements target distinct placeholders and run in order, so id 7 and
            // emailOpenedId 15 give /marketing/campaigns/7/emailsOpened/15. The braces keep the
            // {id} token from matching inside {emailOpenedId}.
            var path = "/marketing/campaigns/{id}/emailsOpened/{emailOpenedId}".Replace("{" + "id" + "}", id.ToString()).Replace("{" + "emailOpenedId" + "}", emailOpenedId.ToString());
            var method = "GET";

            // A single-record GET carries neither query parameters nor a body.
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            
            return response;
        }

        /// <param name="id">Campaign Id</param>
        /// <param name="emailOpenedId">EmailOpened Id</param>
        /// <returns>Response</returns>
        public Response GetOpenedById (int? id, int? emailOpenedId) {
            // Blocks until the single-record GET completes.
            return GetOpenedByIdAsync(id, emailOpenedId).Result;
        }

        /// <param name="id">Campaign Id</param>
        /// <param name="emailOpenedId">EmailOpened Id</param>
        /// <param name="emailOpened">Request Body</param>
        /// <returns>Task of Response</returns>
        public async System.Threading.Tasks.Task<Response> ReplaceOpenedByIdAsync (int? id, int? emailOpenedId, WelvoTo.VelriRen.Client.Marketing.Model.EmailOpened emailOpened) {
            // verify the required parameters are set
            List<string> missingParams = new List<string>();
            if ( ! id.HasValue)
                missingParams.Add("id");

            if ( ! emailOpenedId.HasValue)
                missingParams.Add("emailOpenedId");

            if (emailOpened == null)
                missingParams.Add("emailOpened");

            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));

            List<string> missingFields = new List<string>();
            // Same ContactId rule as CreateOpenedAsync, checked only once emailOpened is known to
            // be non-null. A replacement must carry a ContactId even though the record is already
            // addressed by emailOpenedId.
            if ( ! emailOpened.ContactId.HasValue)
                missingFields.Add("ContactId");

            if (missingFields.Count > 0)
                throw new ApiException(400, "Missing required field(s) for emailOpened: " + string.Join(",", missingFields));

            var path = "/marketing/campaigns/{id}/emailsOpened/{emailOpenedId}".Replace("{" + "id" + "}", id.ToString()).Replace("{" + "emailOpenedId" + "}", emailOpenedId.ToString());
            // Uses the same path as the GET, DELETE and PATCH by id. Here the body is the whole
            // EmailOpened object rather than a list of operations.
            var method = "PUT";

            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            postBody = emailOpened;
            
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            
            return response;
        }

        /// <param name="id">Campaign Id</param>
        /// <param name="emailOpenedId">EmailOpened Id</param>
        /// <param name="emailOpened">Request Body</param>
        /// <returns>Response</returns>
        public Response ReplaceOpenedById (int? id, int? emailOpenedId, WelvoTo.VelriRen.Client.Marketing.Model.EmailOpened emailOpened) {
            // Blocks on the PUT, and validation failures arrive inside an AggregateException.
            return ReplaceOpenedByIdAsync(id, emailOpenedId, emailOpened).Result;
        }

        /// <param name="id">Campaign Id</param>
        /// <param name="emailOpenedId">EmailOpened Id</param>
        /// <returns>Task of Response</returns>
        public async System.Threading.Tasks.Task<Response> DeleteOpenedByIdAsync (int? id, int? emailOpenedId) {
            // verify the required parameters are set
            List<string> missingParams = new List<string>();
            if ( ! id.HasValue)
                missingParams.Add("id");

            if ( ! emailOpenedId.HasValue)
                missingParams.Add("emailOpenedId");

            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));

            // Same two-id path as the other by-id calls; a delete sends no body and no query map.
            var path = "/marketing/campaigns/{id}/emailsOpened/{emailOpenedId}".Replace("{" + "id" + "}", id.ToString()).Replace("{" + "emailOpenedId" + "}", emailOpenedId.ToString());
            var method = "DELETE";

            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            
            return response;
        }

        /// <param name="id">Campaign Id</param>
        /// <param name="emailOpenedId">EmailOpened Id</param>
        /// <returns>Response</returns>
        public Response DeleteOpenedById (int? id, int? emailOpenedId) {
            // Blocks until the DELETE finishes.
            return DeleteOpenedByIdAsync(id, emailOpenedId).Result;
        }

        /// <param name="id">Campaign Id</param>
        /// <param name="emailOpenedId">EmailOpened Id</param>
        /// <param name="operations">Request Body</param>
        /// <returns>Task of Response</returns>
        public async System.Threading.Tasks.Task<Response> UpdateOpenedByIdAsync (int? id, int? emailOpenedId, IList<WelvoTo.VelriRen.Client.Common.Model.PatchOperation> operations) {
            // verify the required parameters are set
            List<string> missingParams = new List<string>();
            if ( ! id.HasValue)
                missingParams.Add("id");

            if ( ! emailOpenedId.HasValue)
                missingParams.Add("emailOpenedId");

            // Only a null list is rejected. An empty list passes and is sent as the body, and the
            // individual operations are not inspected here.
            if (operations == null)
                missingParams.Add("operations");

            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));

            var path = "/marketing/campaigns/{id}/emailsOpened/{emailOpenedId}".Replace("{" + "id" + "}", id.ToString()).Replace("{" + "emailOpenedId" + "}", emailOpenedId.ToString());
            var method = "PATCH";

            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            // The PatchOperation list is the body and is handed to ApiClient as given.
            postBody = operations;
            
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            
            return response;
        }

        /// <param name="id">Campaign Id</param>
        /// <param name="emailOpenedId">EmailOpened Id</param>
        /// <param name="operations">Request Body</param>
        /// <returns>Response</returns>
        public Response UpdateOpenedById (int? id, int? emailOpenedId, IList<WelvoTo.VelriRen.Client.Common.Model.PatchOperation> operations) {
            // Blocks on the PATCH, surfacing failures the same way as the other synchronous
            // wrappers.
            return UpdateOpenedByIdAsync(id, emailOpenedId, operations).Result;
        }
    }
}
