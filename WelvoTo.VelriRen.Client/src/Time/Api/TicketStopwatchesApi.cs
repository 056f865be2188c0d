using System;
using System.Collections.Generic;
using System.Linq;
using WelvoTo.VelriRen.Client.Time.Model;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Time.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class TicketStopwatchesApi : ITicketStopwatchesApi
    {

        /// <summary>
        /// All requests go through this client, which is set once in the constructor.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="TicketStopwatchesApi"/> class
        /// using a client instance to perform the requests.
        /// </summary>
        /// <param name='apiClient'> An instance of ApiClient</param>
        public TicketStopwatchesApi(ApiClient apiClient)
        {
            // The client is stored without a null check, so a null client only fails when a
            // request is made.
            _apiClient = apiClient;
        }

        /// <summary>
        ///  Returns a list of ticket stopwatchrecords.
        /// </summary>
        /// <remarks>
        /// This endpoint will return any ticket stopwatch object the API user has Time access to.
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="conditions">append conditions (optional)</param>
        /// <param name="orderBy">append order by (optional)</param>
        /// <param name="childconditions">child conditions (optional)</param>
        /// <param name="customfieldconditions">custom field conditions (optional)</param>
        /// <param name="page">page (optional)</param>
        /// <param name="pageSize">Page size (optional)</param>
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> GetTicketstopwatchesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // This is a fixed path with no placeholders. Filters and paging go into the query
            // string.
            var path = "/time/ticketstopwatches";
            var method = "GET";

            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The map is always created, so an all-null call sends no query values. Only requests
            // that carry a body pass null instead.
            queryParams = new Dictionary<string, string>();
            // Null omits a parameter, but an empty string is still sent.
            if (conditions != null) {
                queryParams.Add("conditions", conditions);
            }
            if (orderBy != null) {
                queryParams.Add("orderBy", orderBy);
            }
            if (childconditions != null) {
                queryParams.Add("childconditions", childconditions);
            }
            if (customfieldconditions != null) {
                queryParams.Add("customfieldconditions", customfieldconditions);
            }
            // The value formats as decimal digits, so a page size of 25 is sent as "25".
            if (page != null) {
                queryParams.Add("page", page.ToString());
            }
            if (pageSize != null) {
                queryParams.Add("pageSize", pageSize.ToString());
            }
            
            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync(path,  method,  queryParams,  postBody);
            
            return response;
          
        }

         /// <summary>
        ///  Returns a list of ticket stopwatchrecords.
        /// </summary>
        /// <remarks>
        /// This endpoint will return any ticket stopwatch object the API user has Time access to.
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="conditions">append conditions (optional)</param>
        /// <param name="orderBy">append order by (optional)</param>
        /// <param name="childconditions">child conditions (optional)</param>
        /// <param name="customfieldconditions">custom field conditions (optional)</param>
        /// <param name="page">page (optional)</param>
        /// <param name="pageSize">Page size (optional)</param>
        /// <returns>Response</returns>
        public Response GetTicketstopwatches(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // This blocks the caller, and errors arrive wrapped in an AggregateException.
            return GetTicketstopwatchesAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        ///  Creates a ticket stopwatchrecord based on the object passed into the request body.
        /// </summary>
        /// <remarks>
        /// This endpoint will create a ticket stopwatch object.&lt;p&gt;Required Field: Member&lt;/p&gt;&lt;p&gt;Required Field: Status&lt;/p&gt;&lt;p&gt;Required Field: TicketId&lt;/p&gt;
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> CreateTicketstopwatcheAsync(TicketStopwatch ticketStopwatch)
        {
            // verify the required parameters are set
            var missingParams = new List<string>();
            // If the body is missing, the method throws with status 400 before the field checks,
            // which would otherwise dereference null.
            if (ticketStopwatch == null) 
                missingParams.Add("ticketStopwatch");
            // Validation failures throw before any request is built, so nothing reaches the
            // server.
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            // verify the required fields are set
            var missingFields = new List<string>();
            // These are null checks only. The fields are checked in the order Member, Status,
            // TicketId, and the message lists them in that order.
            if (ticketStopwatch.Member == null)
                missingFields.Add("Member");
            if (ticketStopwatch.Status == null)
                missingFields.Add("Status");
            if (ticketStopwatch.TicketId == null)
                missingFields.Add("TicketId");
            // Every missing field is named in one message, for example "Missing required field(s)
            // for ticketStopwatch: Status,TicketId".
            if (missingFields.Count > 0)
                throw new ApiException(400, "Missing required field(s) for ticketStopwatch: " + string.Join(",", missingFields));
            var path = "/time/ticketstopwatches";
            var method = "POST";

            Dictionary<string, string> queryParams = null;
            object postBody = null;

            // The model object is the request body, and queryParams stays null.
            postBody = ticketStopwatch;
            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync(path,  method,  queryParams,  postBody);
            
            return response;
          
        }

         /// <summary>
        ///  Creates a ticket stopwatchrecord based on the object passed into the request body.
        /// </summary>
        /// <remarks>
        /// This endpoint will create a ticket stopwatch object.&lt;p&gt;Required Field: Member&lt;/p&gt;&lt;p&gt;Required Field: Status&lt;/p&gt;&lt;p&gt;Required Field: TicketId&lt;/p&gt;
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Response</returns>
        public Response CreateTicketstopwatche(TicketStopwatch ticketStopwatch)
        {
            // This blocks until completion, and errors arrive wrapped in an AggregateException.
            return CreateTicketstopwatcheAsync(ticketStopwatch).Result;
        }

        /// <summary>
        /// Returns the count of ticket stopwatchinstances based on optional conditions.
        /// </summary>
        /// <remarks>
        /// This endpoint will return any ticket stopwatch object the API user has Time access to.
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="conditions">append conditions (optional)</param>
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> GetTicketstopwatchesCountAsync(string conditions = null)
        {
            // The count endpoint accepts only "conditions".
            var path = "/time/ticketstopwatches/count";
            var method = "GET";

            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The map is created even when empty, so a null filter counts all records the caller
            // can see.
            queryParams = new Dictionary<string, string>();
            if (conditions != null) {
                queryParams.Add("conditions", conditions);
            }
            
            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync(path,  method,  queryParams,  postBody);
            
            return response;
          
        }

         /// <summary>
        /// Returns the count of ticket stopwatchinstances based on optional conditions.
        /// </summary>
        /// <remarks>
        /// This endpoint will return any ticket stopwatch object the API user has Time access to.
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="conditions">append conditions (optional)</param>
        /// <returns>Response</returns>
        public Response GetTicketstopwatchesCount(string conditions = null)
        {
            // This blocks the caller, and errors arrive wrapped in an AggregateException.
            return GetTicketstopwatchesCountAsync(conditions).Result;
        }

        /// <summary>
        /// Returns a specific ticket stopwatchinstance by <code>id</code>.
        /// </summary>
        /// <remarks>
        /// This endpoint will return any ticket stopwatch object the API user has Time access to.
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">ticket stopwatchidentifier</param>
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> GetTicketstopwatcheByIdAsync(int? id)
        {
            // verify the required parameters are set
            var missingParams = new List<string>();
            // A null id must be rejected here, because id.ToString() on a null int? yields an
            // empty string.
            if (id == null) 
                missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            var path = "/time/ticketstopwatches/{id}";
            var method = "GET";

            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // For example, id 42 gives "/time/ticketstopwatches/42".
            path = path.Replace("{" + "id" + "}", id.ToString());
            
            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync(path,  method,  queryParams,  postBody);
            
            return response;
          
        }

         /// <summary>
        /// Returns a specific ticket stopwatchinstance by <code>id</code>.
        /// </summary>
        /// <remarks>
        /// This endpoint will return any ticket stopwatch object the API user has Time access to.
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">ticket stopwatchidentifier</param>
        /// <returns>Response</returns>
        public Response GetTicketstopwatcheById(int? id)
        {
            // This blocks until completion, and errors arrive wrapped in an AggregateException.
            return GetTicketstopwatcheByIdAsync(id).Result;
        }

        /// <summary>
        /// Updates an existing ticket stopwatchby <code>id</code>.
        /// </summary>
        /// <remarks>
        /// This endpoint allows API users to update all ticket stopwatch data by ticket stopwatch id.&lt;p&gt;Required Field: Member&lt;/p&gt;&lt;p&gt;Required Field: Status&lt;/p&gt;&lt;p&gt;Required Field: TicketId&lt;/p&gt;
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">ticket stopwatchidentifier</param>
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> ReplaceTicketstopwatcheByIdAsync(int? id, TicketStopwatch ticketStopwatch)
        {
            // verify the required parameters are set
            var missingParams = new List<string>();
            // Both arguments are collected before throwing, so one exception can name
            // "id,ticketStopwatch".
            if (id == null) 
                missingParams.Add("id");
            if (ticketStopwatch == null) 
                missingParams.Add("ticketStopwatch");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            // verify the required fields are set
            var missingFields = new List<string>();
            // A replace enforces the same required fields as create, and this only runs after the
            // body is known to be non-null.
            if (ticketStopwatch.Member == null)
                missingFields.Add("Member");
            if (ticketStopwatch.Status == null)
                missingFields.Add("Status");
            if (ticketStopwatch.TicketId == null)
                missingFields.Add("TicketId");
            if (missingFields.Count > 0)
                throw new ApiException(400, "Missing required field(s) for ticketStopwatch: " + string.Join(",", missingFields));
            var path = "/time/ticketstopwatches/{id}";
            var method = "PUT";

            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // Validation has passed, so id is non-null when it is put into the path.
            path = path.Replace("{" + "id" + "}", id.ToString());

            // The whole object replaces the stored record.
            postBody = ticketStopwatch;
            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync(path,  method,  queryParams,  postBody);
            
            return response;
          
        }

         /// <summary>
        /// Updates an existing ticket stopwatchby <code>id</code>.
        /// </summary>
        /// <remarks>
        /// This endpoint allows API users to update all ticket stopwatch data by ticket stopwatch id.&lt;p&gt;Required Field: Member&lt;/p&gt;&lt;p&gt;Required Field: Status&lt;/p&gt;&lt;p&gt;Required Field: TicketId&lt;/p&gt;
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">ticket stopwatchidentifier</param>
        /// <returns>Response</returns>
        public Response ReplaceTicketstopwatcheById(int? id, TicketStopwatch ticketStopwatch)
        {
            // This blocks until completion, and errors arrive wrapped in an AggregateException.
            return ReplaceTicketstopwatcheByIdAsync(id, ticketStopwatch).Result;
        }

        /// <summary>
        /// Deletes an existing ticket stopwatchby <code>id</code>.
        /// </summary>
        /// <remarks>
        /// This endpoint allows API users to delete all ticket stopwatch data by ticket stopwatch id.
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">ticket stopwatchidentifier</param>
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> DeleteTicketstopwatcheByIdAsync(int? id)
        {
            // verify the required parameters are set
            var missingParams = new List<string>();
            // Only the id is required. A delete has no body and no query string.
            if (id == null) 
                missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            var path = "/time/ticketstopwatches/{id}";
            var method = "DELETE";

            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // For example, id 7 gives "/time/ticketstopwatches/7".
            path = path.Replace("{" + "id" + "}", id.ToString());
            
            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync(path,  method,  queryParams,  postBody);
            
            return response;
          
        }

         /// <summary>
        /// Deletes an existing ticket stopwatchby <code>id</code>.
        /// </summary>
        /// <remarks>
        /// This endpoint allows API users to delete all ticket stopwatch data by ticket stopwatch id.
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">ticket stopwatchidentifier</param>
        /// <returns>Response</returns>
        public Response DeleteTicketstopwatcheById(int? id)
        {
            // This blocks until completion, and errors arrive wrapped in an AggregateException.
            return DeleteTicketstopwatcheByIdAsync(id).Result;
        }

        /// <summary>
        /// Updates an existing ticket stopwatchby <code>id</code>.
        /// </summary>
        /// <remarks>
        /// This endpoint allows API users to update specific Ticket StopWatch data by ticket stopwatch id.
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">ticket stopwatchidentifier</param>
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> UpdateTicketstopwatcheByIdAsync(int? id, IList<PatchOperation> operations)
        {
            // verify the required parameters are set
            var missingParams = new List<string>();
            if (id == null) 
                missingParams.Add("id");
            // Only null is rejected, so an empty operations list is still sent.
            if (operations == null) 
                missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            var path = "/time/ticketstopwatches/{id}";
            var method = "PATCH";

            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The operations are not checked for required fields, unlike the PUT method.
            path = path.Replace("{" + "id" + "}", id.ToString());

            // The operations list is the request body.
            postBody = operations;
            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync(path,  method,  queryParams,  postBody);
            
            return response;
          
        }

         /// <summary>
        /// Updates an existing ticket stopwatchby <code>id</code>.
        /// </summary>
        /// <remarks>
        /// This endpoint allows API users to update specific Ticket StopWatch data by ticket stopwatch id.
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">ticket stopwatchidentifier</param>
        /// <returns>Response</returns>
        public Response UpdateTicketstopwatcheById(int? id, IList<PatchOperation> operations)
        {
            // This blocks until completion, and errors arrive wrapped in an AggregateException.
            return UpdateTicketstopwatcheByIdAsync(id, operations).Result;
        }
    }
}
