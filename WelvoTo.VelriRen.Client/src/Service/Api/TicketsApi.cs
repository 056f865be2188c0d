using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Collections;
using System.Linq;
using System.Net.Http;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Service.Model;

namespace WelvoTo.VelriRen.Client.Service.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class TicketsApi : ITicketsApi
    {
        /// <summary>
        /// Set once by the constructor. Every endpoint method sends its request through this
        /// client.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="TicketsApi"/> class
        /// using a ApiClient
        /// </summary>
        /// <param name="apiClient"> an instance of ApiClient</param>
        public TicketsApi(ApiClient apiClient)
        {
            // The argument is stored without a null check, so a null client only fails later, when
            // the first request is sent.
            _apiClient = apiClient;
        }

        /// <summary>
        /// Get all tickets. 
        /// </summary>
        /// <param name="conditions">&#39;attributeName&#39; &#39;operator&#39; &#39;value&#39; Operators: &#x3D;,!&#x3D;,&gt;,&lt;,&gt;&#x3D;,&lt;=,like Example: conditions&#x3D;dateEntered&#x3D;[2015-11-19T09:00:00Z] (optional)</param>
        /// <param name="orderBy">&#39;attributeName&#39; &#39;asc | desc (optional)</param>
        /// <param name="childconditions">&#39;array|parentId eq unit:id&#39; (optional)</param>
        /// <param name="customfieldconditions">&#39;customfieldconditions&#x3D;fieldName%20eq%20value (optional)</param>
        /// <param name="page">Specifies the records to return. Example: Default record size is 25. First 25 records returned on &#x60;page&#x3D;1&#x60; (optional)</param>
        /// <param name="pageSize">Number of records to return in the JSON object. Allowed value between 1 and 1000. Default value is 25. (optional)</param>
        /// <returns>Response</returns>
        public async Task<Response> GetTicketsAsync (string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // create path and map variables
            string path = "/service/tickets";

            string method = "GET";

            var queryParams = new Dictionary<string, string>();
            object bodyParam = null;

            // Each filter goes into the query only when it is non-null. An empty string is not
            // null, so it is still sent.
            if(conditions != null)
            {
                queryParams.Add("conditions", conditions.ToString());
            }

            if(orderBy != null)
            {
                queryParams.Add("orderBy", orderBy.ToString());
            }

            if(childconditions != null)
            {
                queryParams.Add("childconditions", childconditions.ToString());
            }

            if(customfieldconditions != null)
            {
                queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            }

            // Page and page size are sent as given. The 1 to 1000 range in the docs is not checked
            // here, so 0 or 5000 reach the server unchanged.
            if(page != null)
            {
                // The value of an int? formats as plain digits, so page 3 is sent as "3".
                queryParams.Add("page", page.ToString());
            }

            if(pageSize != null)
            {
                queryParams.Add("pageSize", pageSize.ToString());
            }

            // The result is cast with "as", so anything InvokeAPIAsync returns that is not a
            // Response comes back as null rather than throwing.
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, bodyParam) as Response;

            return response;
        }

        /// <summary>
        /// Get all tickets. 
        /// </summary>
        /// <param name="conditions">&#39;attributeName&#39; &#39;operator&#39; &#39;value&#39; Operators: &#x3D;,!&#x3D;,&gt;,&lt;,&gt;&#x3D;,&lt;=,like Example: conditions&#x3D;dateEntered&#x3D;[2015-11-19T09:00:00Z] (optional)</param>
        /// <param name="orderBy">&#39;attributeName&#39; &#39;asc | desc (optional)</param>
        /// <param name="childconditions">&#39;array|parentId eq unit:id&#39; (optional)</param>
        /// <param name="customfieldconditions">&#39;customfieldconditions&#x3D;fieldName%20eq%20value (optional)</param>
        /// <param name="page">Specifies the records to return. Example: Default record size is 25. First 25 records returned on &#x60;page&#x3D;1&#x60; (optional)</param>
        /// <param name="pageSize">Number of records to return in the JSON object. Allowed value between 1 and 1000. Default value is 25. (optional)</param>
        /// <returns>Response</returns>
        public Response GetTickets (string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // This blocks on the async call through .Result. A failure arrives wrapped in an
            // AggregateException, not as the bare ApiException.
            return GetTicketsAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// Create a ticket. 
        /// </summary>
        /// <param name="ticket">Please specify either [summary] and/or [company.identifier]
        /// <returns>Response</returns>
        public async Task<Response> CreateTicketAsync (Ticket ticket)
        {
            // Missing parameter names are gathered first, so one exception can report them all.
            var missingParams = new List<string>();
            // verify the required parameter 'ticket' is set
            if (ticket == null) 
                missingParams.Add("ticket");
            // This throws a 400 ApiException locally, before any request is built or sent.
            if (missingParams.Count > 0) 
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            // verify required fields are set
            var fields = new List<string>();
            // The null check on ticket above must come first. Without it, reading Summary on a
            // null ticket would throw a NullReferenceException instead of the ApiException.
            if (ticket.Summary == null) 
                fields.Add("Summary");
            // Both fields are required here, even though the docs say either one is enough. A
            // ticket with only a summary is rejected before sending.
            if (ticket.Company == null) 
                fields.Add("Company");
            // Field errors get their own message, separate from parameter errors, and both use
            // status 400.
            if (fields.Count > 0) 
                throw new ApiException(400, "Missing required field(s) for ticket: " + string.Join(",", fields));

            // create path and map variables
            string path = "/service/tickets";

            string method = "POST";

            // POST sends no query string, so a null dictionary is passed instead of an empty one.
            Dictionary<string, string> queryParams = null;
            object bodyParam = null;
            
            // The ticket object itself is the request body. Serializing it is left to the
            // ApiClient.
            bodyParam = ticket;

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, bodyParam) as Response;

            return response;
        }

        /// <summary>
        /// Create a ticket. 
        /// </summary>
        /// <param name="ticket">Please specify either [summary] and/or [company.identifier]
        /// <returns>Response</returns>
        public Response CreateTicket (Ticket ticket)
        {
            // This blocks on the async create. Validation failures surface wrapped in an
            // AggregateException.
            return CreateTicketAsync(ticket).Result;
        }

        /// <summary>
        /// Get count of tickets that match the specified conditions. If the condition parameter is left blank, the endpoint will return a count of all tickets. 
        /// </summary>
        /// <param name="conditions">&#39;attributeName&#39; &#39;operator&#39; &#39;value&#39; Operators: &#x3D;,!&#x3D;,&gt;,&lt;,&gt;&#x3D;,&lt;=,like Example: conditions&#x3D;dateEntered&#x3D;[2015-11-19T09:00:00Z] (optional)</param>
        /// <param name="customFieldConditions">&#39;customfieldconditions&#x3D;fieldName%20eq%20value (optional)</param>
        /// <returns>Response</returns>
        public async Task<Response> GetTicketsCountAsync (string conditions = null, string customFieldConditions = null)
        {
            // create path and map variables
            string path = "/service/tickets/count";

            string method = "GET";

            var queryParams = new Dictionary<string, string>();
            object bodyParam = null;

            // When both arguments are null, the query has no entries and the docs say the count
            // covers all tickets.
            if(conditions != null)
            {
                queryParams.Add("conditions", conditions.ToString());
            }

            if(customFieldConditions != null)
            {
                // The query key is written here in mixed case as "customFieldConditions". The
                // value is sent unchanged.
                queryParams.Add("customFieldConditions", customFieldConditions.ToString());
            }

            // Same "as" cast as elsewhere: a non-Response result becomes null.
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, bodyParam) as Response;

            return response;
        }

        /// <summary>
        /// Get count of tickets that match the specified conditions. If the condition parameter is left blank, the endpoint will return a count of all tickets. 
        /// </summary>
        /// <param name="conditions">&#39;attributeName&#39; &#39;operator&#39; &#39;value&#39; Operators: &#x3D;,!&#x3D;,&gt;,&lt;,&gt;&#x3D;,&lt;=,like Example: conditions&#x3D;dateEntered&#x3D;[2015-11-19T09:00:00Z] (optional)</param>
        /// <param name="customFieldConditions">&#39;customfieldconditions&#x3D;fieldName%20eq%20value (optional)</param>
        /// <returns>Response</returns>
        public Response GetTicketsCount (string conditions = null, string customFieldConditions = null)
        {
            // This blocks on the async count through .Result.
            return GetTicketsCountAsync(conditions, customFieldConditions).Result;
        }

        /// <summary>
        /// Searchfor tickets by specifying filters and values 
        /// </summary>
        /// <param name="filterValues">Embedded Filter values</param>
        /// <param name="page">Specifies the records to return. Example: Default record size is 25. First 25 records returned on &#x60;page&#x3D;1&#x60; (optional)</param>
        /// <param name="pageSize">Number of records to return in the JSON object. Allowed value between 1 and 1000. Default value is 25. (optional)</param>
        /// <returns>Response</returns>
        public async Task<Response> CreateSearchAsync (FilterValues filterValues, int? page = null, int? pageSize = null)
        {
            // Only filterValues is required. Page and page size stay optional query values even
            // though the request is a POST.
            var missingParams = new List<string>();
            // verify the required parameter 'filterValues' is set
            if (filterValues == null) 
                missingParams.Add("filterValues");
            // A null filter set throws a 400 ApiException before any request is made.
            if (missingParams.Count > 0) 
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));

            // create path and map variables
            string path = "/service/tickets/search";

            string method = "POST";

            var queryParams = new Dictionary<string, string>();
            object bodyParam = null;

            if(page != null)
            {
                queryParams.Add("page", page.ToString());
            }

            if(pageSize != null)
            {
                queryParams.Add("pageSize", pageSize.ToString());
            }
            // The filter values go in the body, while paging still travels in the query string.
            bodyParam = filterValues;

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, bodyParam) as Response;

            return response;
        }

        /// <summary>
        /// Searchfor tickets by specifying filters and values 
        /// </summary>
        /// <param name="filterValues">Embedded Filter values</param>
        /// <param name="page">Specifies the records to return. Example: Default record size is 25. First 25 records returned on &#x60;page&#x3D;1&#x60; (optional)</param>
        /// <param name="pageSize">Number of records to return in the JSON object. Allowed value between 1 and 1000. Default value is 25. (optional)</param>
        /// <returns>Response</returns>
        public Response CreateSearch (FilterValues filterValues, int? page = null, int? pageSize = null)
        {
            // This blocks on the async search through .Result.
            return CreateSearchAsync(filterValues, page, pageSize).Result;
        }

        /// <summary>
        /// Get a ticket by the specified id. 
        /// </summary>
        /// <param name="id">id of ticket to return</param>
        /// <returns>Response</returns>
        public async Task<Response> GetTicketByIdAsync (int? id)
        {
            // Id is int? so that a missing value can be reported as a 400 ApiException instead of
            // failing at compile time.
            var missingParams = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null) 
                missingParams.Add("id");
            // The id null check must come before building the path. A null id would otherwise put
            // an empty string into the URL.
            if (missingParams.Count > 0) 
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            
            // create path and map variables
            string path = "/service/tickets/{id}".Replace("{" + "id" + "}", id.ToString());

            string method = "GET";

            Dictionary<string, string> queryParams = null;
            object bodyParam = null;

            // GET by id sends no query and no body.
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, bodyParam) as Response;

            return response;
        }

        /// <summary>
        /// Get a ticket by the specified id. 
        /// </summary>
        /// <param name="id">id of ticket to return</param>
        /// <returns>Response</returns>
        public Response GetTicketById (int? id)
        {
            // This blocks on the async lookup through .Result.
            return GetTicketByIdAsync(id).Result;
        }

        /// <summary>
        /// Update a ticket by the identifying it\&#39;s id. 
        /// </summary>
        /// <param name="id">id of ticket to update</param>
        /// <param name="ticket">id will come from the uri, so the object id need not be maintained as it will be overwritten.Also please specify either [summary] and/or [company.identifier]
        /// <returns>Response</returns>
        public async Task<Response> ReplaceTicketByIdAsync (int? id, Ticket ticket)
        {
            // Both id and ticket are checked before any field is read, so a null ticket never
            // reaches the Summary access below.
            var missingParams = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null) 
                missingParams.Add("id");
            // verify the required parameter 'ticket' is set
            if (ticket == null) 
                missingParams.Add("ticket");
            // Both missing names are joined into one message, for example "Missing required
            // parameter(s): id,ticket".
            if (missingParams.Count > 0) 
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            // verify required fields are set
            var fields = new List<string>();
            // This is safe only because the earlier throw stops a null ticket from getting here.
            if (ticket.Summary == null) 
                fields.Add("Summary");
            // The same two required fields as on create. A replacement missing either one is
            // refused locally.
            if (ticket.Company == null) 
                fields.Add("Company");
            if (fields.Count > 0) 
                throw new ApiException(400, "Missing required field(s) for ticket: " + string.Join(",", fields));

            // create path and map variables
            string path = "/service/tickets/{id}".Replace("{" + "id" + "}", id.ToString());

            string method = "PUT";

            Dictionary<string, string> queryParams = null;
            object bodyParam = null;
            
            // PUT sends the whole ticket as the body. The id in the path is what the server uses,
            // per the parameter docs.
            bodyParam = ticket;

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, bodyParam) as Response;

            return response;
        }

        /// <summary>
        /// Update a ticket by the identifying it\&#39;s id. 
        /// </summary>
        /// <param name="id">id of ticket to update</param>
        /// <param name="ticket">id will come from the uri, so the object id need not be maintained as it will be overwritten.Also please specify either [summary] and/or [company.identifier]
        /// <returns>Response</returns>
        public Response ReplaceTicketById (int? id, Ticket ticket)
        {
            // This blocks on the async replace through .Result.
            return ReplaceTicketByIdAsync(id, ticket).Result;
        }

        /// <summary>
        /// Delete the ticket specified by the id 
        /// </summary>
        /// <param name="id">id of ticket to delete</param>
        /// <returns>Response</returns>
        public async Task<Response> DeleteTicketByIdAsync (int? id)
        {
            // Only the id is needed to delete.
            var missingParams = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null) 
                missingParams.Add("id");
            // A null id throws here, so no DELETE request is ever sent without a target.
            if (missingParams.Count > 0) 
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            
            // create path and map variables
            string path = "/service/tickets/{id}".Replace("{" + "id" + "}", id.ToString());

            string method = "DELETE";

            // DELETE carries neither a query nor a body.
            Dictionary<string, string> queryParams = null;
            object bodyParam = null;

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, bodyParam) as Response;

            return response;
        }

        /// <summary>
        /// Delete the ticket specified by the id 
        /// </summary>
        /// <param name="id">id of ticket to delete</param>
        /// <returns>Response</returns>
        public Response DeleteTicketById (int? id)
        {
            // This blocks on the async delete through .Result.
            return DeleteTicketByIdAsync(id).Result;
        }

        /// <summary>
        /// Updated the ticket specified by the id. 
        /// </summary>
        /// <param name="id">id of ticket to update</param>
        /// <param name="operations">list of operation objects that contain the field, operation type, and the value</param>
        /// <returns>Response</returns>
        public async Task<Response> UpdateTicketByIdAsync (int? id, IList<PatchOperation> operations)
        {
            // Both the id and the operations list are required. An empty list is not null, so it
            // passes and is sent.
            var missingParams = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null) 
                missingParams.Add("id");
            // verify the required parameter 'operations' is set
            if (operations == null) 
                missingParams.Add("operations");
            // Missing id and operations are reported together in one exception.
            if (missingParams.Count > 0) 
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            
            // create path and map variables
            string path = "/service/tickets/{id}".Replace("{" + "id" + "}", id.ToString());

            string method = "PATCH";

            Dictionary<string, string> queryParams = null;
            object bodyParam = null;
            
            // The operations list is the PATCH body as a whole. The operations are not validated
            // or reordered here.
            bodyParam = operations;

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, bodyParam) as Response;

            return response;
        }

        /// <summary>
        /// Updated the ticket specified by the id. 
        /// </summary>
        /// <param name="id">id of ticket to update</param>
        /// <param name="operations">list of operation objects that contain the field, operation type, and the value</param>
        /// <returns>Response</returns>
        public Response UpdateTicketById (int? id, IList<PatchOperation> operations)
        {
            // This blocks on the async patch through .Result.
            return UpdateTicketByIdAsync(id, operations).Result;
        }

        /// <summary>
        /// Retrieves the list of activites for the ticket specified by the id 
        /// </summary>
        /// <param name="id">ticket Id number</param>
        /// <param name="page">Specifies the records to return. Example: Default record size is 25. First 25 records returned on &#x60;page&#x3D;1&#x60; (optional)</param>
        /// <param name="pageSize">Number of records to return in the JSON object. Allowed value between 1 and 1000. Default value is 25. (optional)</param>
        /// <returns>Response</returns>
        public async Task<Response> GetActivitiesAsync (int? id, int? page = null, int? pageSize = null)
        {
            // The id check comes before the path is built. The paging values are optional.
            var missingParams = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null) 
                missingParams.Add("id");
            // Throws 400 when the id is null. Paging values are not checked at all.
            if (missingParams.Count > 0) 
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));

            // create path and map variables
            string path = "/service/tickets/{id}/activities".Replace("{" + "id" + "}", id.ToString());

            string method = "GET";

            var queryParams = new Dictionary<string, string>();
            object bodyParam = null;

            // Paging is added only when given. Otherwise the server default applies, which the
            // docs give as 25 per page.
            if(page != null)
            {
                queryParams.Add("page", page.ToString());
            }

            if(pageSize != null)
            {
                queryParams.Add("pageSize", pageSize.ToString());
            }

            // The same cast rule applies: a non-Response result becomes null.
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, bodyParam) as Response;

            return response;
        }

        /// <summary>
        /// Retrieves the list of activites for the ticket specified by the id 
        /// </summary>
        /// <param name="id">ticket Id number</param>
        /// <param name="page">Specifies the records to return. Example: Default record size is 25. First 25 records returned on &#x60;page&#x3D;1&#x60; (optional)</param>
        /// <param name="pageSize">Number of records to return in the JSON object. Allowed value between 1 and 1000. Default value is 25. (optional)</param>
        /// <returns>Response</returns>
        public Response GetActivities (int? id, int? page = null, int? pageSize = null)
        {
            // This blocks on the async call through .Result.
            return GetActivitiesAsync(id, page, pageSize).Result;
        }

        /// <summary>
        /// Retrieves the count of activites for the ticket specified by the id 
        /// </summary>
        /// <param name="id">ticket Id number</param>
        /// <returns>Response</returns>
        public async Task<Response> GetActivitiesCountAsync (int? id)
        {
            // Count endpoints need only the id and take no paging.
            var missingParams = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null) 
                missingParams.Add("id");
            // Throws 400 before any request when the id is null.
            if (missingParams.Count > 0) 
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            
            // create path and map variables
            string path = "/service/tickets/{id}/activities/count".Replace("{" + "id" + "}", id.ToString());

            string method = "GET";

            // Count requests send neither a query nor a body.
            Dictionary<string, string> queryParams = null;
            object bodyParam = null;

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, bodyParam) as Response;

            return response;
        }

        /// <summary>
        /// Retrieves the count of activites for the ticket specified by the id 
        /// </summary>
        /// <param name="id">ticket Id number</param>
        /// <returns>Response</returns>
        public Response GetActivitiesCount (int? id)
        {
            // This blocks on the async count through .Result.
            return GetActivitiesCountAsync(id).Result;
        }

        /// <summary>
        /// Retrieves the list of time entries for the ticket specified by the id 
        /// </summary>
        /// <param name="id">ticket Id number</param>
        /// <param name="page">Specifies the records to return. Example: Default record size is 25. First 25 records returned on &#x60;page&#x3D;1&#x60; (optional)</param>
        /// <param name="pageSize">Number of records to return in the JSON object. Allowed value between 1 and 1000. Default value is 25. (optional)</param>
        /// <returns>Response</returns>
        public async Task<Response> GetTimeentriesAsync (int? id, int? page = null, int? pageSize = null)
        {
            // Same validation as the other child-list calls: only the id is required.
            var missingParams = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null) 
                missingParams.Add("id");
            // A null id throws 400 here.
            if (missingParams.Count > 0) 
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));

            // create path and map variables
            string path = "/service/tickets/{id}/timeentries".Replace("{" + "id" + "}", id.ToString());

            string method = "GET";

            // An empty dictionary is created even when no paging is given, unlike the count calls,
            // which pass null.
            var queryParams = new Dictionary<string, string>();
            object bodyParam = null;

            if(page != null)
            {
                queryParams.Add("page", page.ToString());
            }

            if(pageSize != null)
            {
                queryParams.Add("pageSize", pageSize.ToString());
            }

            // A non-Response result becomes null.
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, bodyParam) as Response;

            return response;
        }

        /// <summary>
        /// Retrieves the list of time entries for the ticket specified by the id 
        /// </summary>
        /// <param name="id">ticket Id number</param>
        /// <param name="page">Specifies the records to return. Example: Default record size is 25. First 25 records returned on &#x60;page&#x3D;1&#x60; (optional)</param>
        /// <param name="pageSize">Number of records to return in the JSON object. Allowed value between 1 and 1000. Default value is 25. (optional)</param>
        /// <returns>Response</returns>
        public Response GetTimeentries (int? id, int? page = null, int? pageSize = null)
        {
            // This blocks on the async call through .Result.
            return GetTimeentriesAsync(id, page, pageSize).Result;
        }

        /// <summary>
        /// Retrieves the count of time entries for the ticket specified by the id 
        /// </summary>
        /// <param name="id">ticket Id number</param>
        /// <returns>Response</returns>
        public async Task<Response> GetTimeentriesCountAsync (int? id)
        {
            // Only the id is required.
            var missingParams = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null) 
                missingParams.Add("id");
            // A null id throws 400 before the path is built.
            if (missingParams.Count > 0) 
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            
            // create path and map variables
            string path = "/service/tickets/{id}/timeentries/count".Replace("{" + "id" + "}", id.ToString());

            string method = "GET";

            // No query and no body.
            Dictionary<string, string> queryParams = null;
            object bodyParam = null;

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, bodyParam) as Response;

            return response;
        }

        /// <summary>
        /// Retrieves the count of time entries for the ticket specified by the id 
        /// </summary>
        /// <param name="id">ticket Id number</param>
        /// <returns>Response</returns>
        public Response GetTimeentriesCount (int? id)
        {
            // This blocks on the async count through .Result.
            return GetTimeentriesCountAsync(id).Result;
        }

        /// <summary>
        /// Retrieves the list of scheduled time entries (dispatching) for the ticket specified by the id 
        /// </summary>
        /// <param name="id">ticket Id number</param>
        /// <param name="page">Specifies the records to return. Example: Default record size is 25. First 25 records returned on &#x60;page&#x3D;1&#x60; (optional)</param>
        /// <param name="pageSize">Number of records to return in the JSON object. Allowed value between 1 and 1000. Default value is 25. (optional)</param>
        /// <returns>Response</returns>
        public async Task<Response> GetScheduleentriesAsync (int? id, int? page = null, int? pageSize = null)
        {
            // Only the id is required. Paging is optional.
            var missingParams = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null) 
                missingParams.Add("id");
            // A null id throws 400.
            if (missingParams.Count > 0) 
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));

            // create path and map variables
            string path = "/service/tickets/{id}/scheduleentries".Replace("{" + "id" + "}", id.ToString());

            string method = "GET";

            // Paging keys are added below only when supplied.
            var queryParams = new Dictionary<string, string>();
            object bodyParam = null;

            if(page != null)
            {
                queryParams.Add("page", page.ToString());
            }

            if(pageSize != null)
            {
                queryParams.Add("pageSize", pageSize.ToString());
            }

            // A non-Response result becomes null.
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, bodyParam) as Response;

            return response;
        }

        /// <summary>
        /// Retrieves the list of scheduled time entries (dispatching) for the ticket specified by the id 
        /// </summary>
        /// <param name="id">ticket Id number</param>
        /// <param name="page">Specifies the records to return. Example: Default record size is 25. First 25 records returned on &#x60;page&#x3D;1&#x60; (optional)</param>
        /// <param name="pageSize">Number of records to return in the JSON object. Allowed value between 1 and 1000. Default value is 25. (optional)</param>
        /// <returns>Response</returns>
        public Response GetScheduleentries (int? id, int? page = null, int? pageSize = null)
        {
            // This blocks on the async call through .Result.
            return GetScheduleentriesAsync(id, page, pageSize).Result;
        }

        /// <summary>
        /// Retrieves the count of scheduled time entries (dispatching) for the ticket specified by the id 
        /// </summary>
        /// <param name="id">ticket Id number</param>
        /// <returns>Response</returns>
        public async Task<Response> GetScheduleentriesCountAsync (int? id)
        {
            // Only the id is required.
            var missingParams = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null) 
                missingParams.Add("id");
            // A null id throws 400.
            if (missingParams.Count > 0) 
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            
            // create path and map variables
            string path = "/service/tickets/{id}/scheduleentries/count".Replace("{" + "id" + "}", id.ToString());

            string method = "GET";

            // No query and no body.
            Dictionary<string, string> queryParams = null;
            object bodyParam = null;

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, bodyParam) as Response;

            return response;
        }

        /// <summary>
        /// Retrieves the count of scheduled time entries (dispatching) for the ticket specified by the id 
        /// </summary>
        /// <param name="id">ticket Id number</param>
        /// <returns>Response</returns>
        public Response GetScheduleentriesCount (int? id)
        {
            // This blocks on the async count through .Result.
            return GetScheduleentriesCountAsync(id).Result;
        }

        /// <summary>
        /// Retrieves the list of documents for the ticket specified by the id 
        /// </summary>
        /// <param name="id">ticket Id number</param>
        /// <param name="page">Specifies the records to return. Example: Default record size is 25. First 25 records returned on &#x60;page&#x3D;1&#x60; (optional)</param>
        /// <param name="pageSize">Number of records to return in the JSON object. Allowed value between 1 and 1000. Default value is 25. (optional)</param>
        /// <returns>Response</returns>
        public async Task<Response> GetDocumentsAsync (int? id, int? page = null, int? pageSize = null)
        {
            // Only the id is required. Paging is optional.
            var missingParams = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null) 
                missingParams.Add("id");
            // A null id throws 400.
            if (missingParams.Count > 0) 
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));

            // create path and map variables
            string path = "/service/tickets/{id}/documents".Replace("{" + "id" + "}", id.ToString());

            string method = "GET";

            // Paging keys are added below only when supplied.
            var queryParams = new Dictionary<string, string>();
            object bodyParam = null;

            if(page != null)
            {
                queryParams.Add("page", page.ToString());
            }

            if(pageSize != null)
            {
                queryParams.Add("pageSize", pageSize.ToString());
            }

            // A non-Response result becomes null.
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, bodyParam) as Response;

            return response;
        }

        /// <summary>
        /// Retrieves the list of documents for the ticket specified by the id 
        /// </summary>
        /// <param name="id">ticket Id number</param>
        /// <param name="page">Specifies the records to return. Example: Default record size is 25. First 25 records returned on &#x60;page&#x3D;1&#x60; (optional)</param>
        /// <param name="pageSize">Number of records to return in the JSON object. Allowed value between 1 and 1000. Default value is 25. (optional)</param>
        /// <returns>Response</returns>
        public Response GetDocuments (int? id, int? page = null, int? pageSize = null)
        {
            // This blocks on the async call through .Result.
            return GetDocumentsAsync(id, page, pageSize).Result;
        }

        /// <summary>
        /// Retrieves the count of documents for the ticket specified by the id 
        /// </summary>
        /// <param name="id">ticket Id number</param>
        /// <returns>Response</returns>
        public async Task<Response> GetDocumentsCountAsync (int? id)
        {
            // Only the id is required.
            var missingParams = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null) 
                missingParams.Add("id");
            // A null id throws 400.
            if (missingParams.Count > 0) 
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            
            // create path and map variables
            string path = "/service/tickets/{id}/documents/count".Replace("{" + "id" + "}", id.ToString());

            string method = "GET";

            // No query and no body.
            Dictionary<string, string> queryParams = null;
            object bodyParam = null;

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, bodyParam) as Response;

            return response;
        }

        /// <summary>
        /// Retrieves the count of documents the ticket specified by the id 
        /// </summary>
        /// <param name="id">ticket Id number</param>
        /// <returns>Response</returns>
        public Response GetDocumentsCount (int? id)
        {
            // This blocks on the async count through .Result.
            return GetDocumentsCountAsync(id).Result;
        }

        /// <summary>
        /// Retrieves the list of products for the ticket specified by the id 
        /// </summary>
        /// <param name="id">ticket Id number</param>
        /// <param name="page">Specifies the records to return. Example: Default record size is 25. First 25 records returned on &#x60;page&#x3D;1&#x60; (optional)</param>
        /// <param name="pageSize">Number of records to return in the JSON object. Allowed value between 1 and 1000. Default value is 25. (optional)</param>
        /// <returns>Response</returns>
        public async Task<Response> GetProductsAsync (int? id, int? page = null, int? pageSize = null)
        {
            // Only the id is required. Paging is optional.
            var missingParams = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null) 
                missingParams.Add("id");
            // A null id throws 400.
            if (missingParams.Count > 0) 
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));

            // create path and map variables
            string path = "/service/tickets/{id}/products".Replace("{" + "id" + "}", id.ToString());

            string method = "GET";

            // Paging keys are added below only when supplied.
            var queryParams = new Dictionary<string, string>();
            object bodyParam = null;

            if(page != null)
            {
                queryParams.Add("page", page.ToString());
            }

            if(pageSize != null)
            {
                queryParams.Add("pageSize", pageSize.ToString());
            }

            // A non-Response result becomes null.
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, bodyParam) as Response;

            return response;
        }

        /// <summary>
        /// Retrieves the list of products for the ticket specified by the id 
        /// </summary>
        /// <param name="id">ticket Id number</param>
        /// <param name="page">Specifies the records to return. Example: Default record size is 25. First 25 records returned on &#x60;page&#x3D;1&#x60; (optional)</param>
        /// <param name="pageSize">Number of records to return in the JSON object. Allowed value between 1 and 1000. Default value is 25. (optional)</param>
        /// <returns>Response</returns>
        public Response GetProducts (int? id, int? page = null, int? pageSize = null)
        {
            // This blocks on the async call through .Result.
            return GetProductsAsync(id, page, pageSize).Result;
        }

        /// <summary>
        /// Retrieves the count of products for the ticket specified by the id 
        /// </summary>
        /// <param name="id">ticket Id number</param>
        /// <returns>Response</returns>
        public async Task<Response> GetProductsCountAsync (int? id)
        {
            // Only the id is required.
            var missingParams = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null) 
                missingParams.Add("id");
            // A null id throws 400.
            if (missingParams.Count > 0) 
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            
            // create path and map variables
            string path = "/service/tickets/{id}/products/count".Replace("{" + "id" + "}", id.ToString());

            string method = "GET";

            // No query and no body.
            Dictionary<string, string> queryParams = null;
            object bodyParam = null;

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, bodyParam) as Response;

            return response;
        }

        /// <summary>
        /// Retrieves the count of products for the ticket specified by the id 
        /// </summary>
        /// <param name="id">ticket Id number</param>
        /// <returns>Response</returns>
        public Response GetProductsCount (int? id)
        {
            // This blocks on the async count through .Result.
            return GetProductsCountAsync(id).Result;
        }

        /// <summary>
        /// Retrieves the list of configurations for the ticket specified by the id 
        /// </summary>
        /// <param name="id">ticket Id number</param>
        /// <param name="page">Specifies the records to return. Example: Default record size is 25. First 25 records returned on &#x60;page&#x3D;1&#x60; (optional)</param>
        /// <param name="pageSize">Number of records to return in the JSON object. Allowed value between 1 and 1000. Default value is 25. (optional)</param>
        /// <returns>Response</returns>
        public async Task<Response> GetConfigurationsAsync (int? id, int? page = null, int? pageSize = null)
        {
            // Only the id is required. Paging is optional.
            var missingParams = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null) 
                missingParams.Add("id");
            // A null id throws 400.
            if (missingParams.Count > 0) 
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));

            // create path and map variables
            string path = "/service/tickets/{id}/configurations".Replace("{" + "id" + "}", id.ToString());

            string method = "GET";

            // Paging keys are added below only when supplied.
            var queryParams = new Dictionary<string, string>();
            object bodyParam = null;

            if(page != null)
            {
                queryParams.Add("page", page.ToString());
            }

            if(pageSize != null)
            {
                queryParams.Add("pageSize", pageSize.ToString());
            }

            // A non-Response result becomes null.
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, bodyParam) as Response;

            return response;
        }

        /// <summary>
        /// Retrieves the list of configurations for the ticket specified by the id 
        /// </summary>
        /// <param name="id">ticket Id number</param>
        /// <param name="page">Specifies the records to return. Example: Default record size is 25. First 25 records returned on &#x60;page&#x3D;1&#x60; (optional)</param>
        /// <param name="pageSize">Number of records to return in the JSON object. Allowed value between 1 and 1000. Default value is 25. (optional)</param>
        /// <returns>Response</returns>
        public Response GetConfigurations (int? id, int? page = null, int? pageSize = null)
        {
            // This blocks on the async call through .Result.
            return GetConfigurationsAsync(id, page, pageSize).Result;
        }

        /// <summary>
        /// Add a new ticket configuration to the specified ticket id. 
        /// </summary>
        /// <param name="id">ticket Id number</param>
        /// <param name="configuration">Send id to map to an existing board configuration</param>
        /// <returns>Response</returns>
        public async Task<Response> CreateConfigurationAsync (int? id, ConfigurationReference configuration)
        {
            // Both the ticket id and the configuration reference are required. The reference's own
            // fields are not checked here.
            var missingParams = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null) 
                missingParams.Add("id");
            // verify the required parameter 'configuration' is set
            if (configuration == null) 
                missingParams.Add("configuration");
            // Both missing names are reported in one 400 ApiException.
            if (missingParams.Count > 0) 
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            
            // create path and map variables
            string path = "/service/tickets/{id}/configurations".Replace("{" + "id" + "}", id.ToString());

            string method = "POST";

            Dictionary<string, string> queryParams = null;
            object bodyParam = null;
            
            // The configuration reference is posted as the body, to the same path used for
            // listing.
            bodyParam = configuration;

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, bodyParam) as Response;

            return response;
        }

        /// <summary>
        /// Add a new ticket configuration to the specified ticket id. 
        /// </summary>
        /// <param name="id">ticket Id number</param>
        /// <param name="configuration">Send id to map to an existing board configuration</param>
        /// <returns>Response</returns>
        public Response CreateConfiguration (int? id, ConfigurationReference configuration)
        {
            // This blocks on the async call through .Result.
            return CreateConfigurationAsync(id, configuration).Result;
        }

        /// <summary>
        /// Retrieves the count of configurations for the ticket specified by the id 
        /// </summary>
        /// <param name="id">ticket Id number</param>
        /// <returns>Response</returns>
        public async Task<Response> GetConfigurationsCountAsync (int? id)
        {
            // Only the id is required.
            var missingParams = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null) 
                missingParams.Add("id");
            // A null id throws 400.
            if (missingParams.Count > 0) 
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            
            // create path and map variables
            string path = "/service/tickets/{id}/configurations/count".Replace("{" + "id" + "}", id.ToString());

            string method = "GET";

            // No query and no body.
            Dictionary<string, string> queryParams = null;
            object bodyParam = null;

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, bodyParam) as Response;

            return response;
        }

        /// <summary>
        /// Retrieves the count of configurations for the ticket specified by the id 
        /// </summary>
        /// <param name="id">ticket Id number</param>
        /// <returns>Response</returns>
        public Response GetConfigurationsCount (int? id)
        {
            // This blocks on the async count through .Result.
            return GetConfigurationsCountAsync(id).Result;
        }

        /// <summary>
        /// Get the specified configuration for the ticket specified by the id 
        /// </summary>
        /// <param name="id">ticket Id number</param>
        /// <param name="configId">ticket configuration Id number</param>
        /// <returns>Response</returns>
        public async Task<Response> GetConfigByIdAsync (int? id, int? configId)
        {
            // Both ids are required. Each one is reported by name if it is missing.
            var missingParams = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null) 
                missingParams.Add("id");
            // verify the required parameter 'configId' is set
            if (configId == null) 
                missingParams.Add("configId");
            // Both ids are checked before either is used to build the path.
            if (missingParams.Count > 0) 
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            
            // create path and map variables
            string path = "/service/tickets/{id}/configurations/{configId}".Replace("{" + "id" + "}", id.ToString()).Replace("{" + "configId" + "}", configId.ToString());

            // The path has two placeholders. Because the braces are part of each token, replacing
            // "{id}" leaves "{configId}" untouched. For example, id 7 and configId 12 give
            // "/service/tickets/7/configurations/12".
            string method = "GET";

            Dictionary<string, string> queryParams = null;
            object bodyParam = null;

            // A non-Response result becomes null.
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, bodyParam) as Response;

            return response;
        }

        /// <summary>
        /// Get the specified configuration for the ticket specified by the id 
        /// </summary>
        /// <param name="id">ticket Id number</param>
        /// <param name="configId">ticket configuration Id number</param>
        /// <returns>Response</returns>
        public Response GetConfigById (int? id, int? configId)
        {
            // This blocks on the async call through .Result.
            return GetConfigByIdAsync(id, configId).Result;
        }

        /// <summary>
        /// Delete the specified configuration id for the ticket specified by the id 
        /// </summary>
        /// <param name="id">ticket Id number</param>
        /// <param name="configId">id of the ticket configuration to delete</param>
        /// <returns>Response</returns>
        public async Task<Response> DeleteConfigByIdAsync (int? id, int? configId)
        {
            // Both the ticket id and the configuration id are required.
            var missingParams = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null) 
                missingParams.Add("id");
            // verify the required parameter 'configId' is set
            if (configId == null) 
                missingParams.Add("configId");
            // Missing ids are reported together, and nothing is deleted.
            if (missingParams.Count > 0) 
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            
            // create path and map variables
            string path = "/service/tickets/{id}/configurations/{configId}".Replace("{" + "id" + "}", id.ToString()).Replace("{" + "configId" + "}", configId.ToString());

            // Only the link between this ticket and this configuration is targeted by the path,
            // with the same two-placeholder substitution as in GetConfigByIdAsync.
            string method = "DELETE";

            // DELETE carries neither a query nor a body.
            Dictionary<string, string> queryParams = null;
            object bodyParam = null;

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, bodyParam) as Response;

            return response;
        }

        /// <summary>
        /// Delete the specified configuration id for the ticket specified by the id 
        /// </summary>
        /// <param name="id">ticket Id number</param>
        /// <param name="configId">id of the ticket configuration to delete</param>
        /// <returns>Response</returns>
        public Response DeleteConfigById (int? id, int? configId)
        {
            // This blocks on the async delete through .Result.
            return DeleteConfigByIdAsync(id, configId).Result;
        }
    }
}
