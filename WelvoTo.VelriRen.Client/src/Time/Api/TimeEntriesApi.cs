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
    public class TimeEntriesApi : ITimeEntriesApi
    {

        /// <summary>
        /// Every call in this class goes through this client, which is assigned once.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeEntriesApi"/> class
        /// using a client instance to perform the requests.
        /// </summary>
        /// <param name='apiClient'> An instance of ApiClient</param>
        public TimeEntriesApi(ApiClient apiClient)
        {
            // The client is stored without a null check, so a null client fails only when a
            // request is made.
            _apiClient = apiClient;
        }

        /// <summary>
        ///  Returns a list of Time Entryrecords.
        /// </summary>
        /// <remarks>
        /// This endpoint will return any time entry object the API user has Time access to.
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="conditions">append conditions (optional)</param>
        /// <param name="orderBy">append order by (optional)</param>
        /// <param name="childconditions">child conditions (optional)</param>
        /// <param name="customfieldconditions">custom field conditions (optional)</param>
        /// <param name="page">page (optional)</param>
        /// <param name="pageSize">Page size (optional)</param>
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> GetEntriesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // This path has no placeholders, so filtering and paging are passed in the query
            // string.
            var path = "/time/entries";
            var method = "GET";

            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The map is always created, so a call with every argument null sends no filter.
            queryParams = new Dictionary<string, string>();
            // Null leaves a parameter out, but an empty string is still sent.
            if (conditions != null) {
                queryParams.Add("conditions", conditions);
            }
            if (orderBy != null) {
                queryParams.Add("orderBy", orderBy);
            }
            if (childconditions != null) {
                queryParams.Add("childconditions", childconditions);
            }
            // The list endpoint uses the all-lowercase key "customfieldconditions".
            if (customfieldconditions != null) {
                queryParams.Add("customfieldconditions", customfieldconditions);
            }
            // The value formats as decimal digits, so page 2 is sent as "2".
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
        ///  Returns a list of Time Entryrecords.
        /// </summary>
        /// <remarks>
        /// This endpoint will return any time entry object the API user has Time access to.
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="conditions">append conditions (optional)</param>
        /// <param name="orderBy">append order by (optional)</param>
        /// <param name="childconditions">child conditions (optional)</param>
        /// <param name="customfieldconditions">custom field conditions (optional)</param>
        /// <param name="page">page (optional)</param>
        /// <param name="pageSize">Page size (optional)</param>
        /// <returns>Response</returns>
        public Response GetEntries(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // This blocks the calling thread, and errors arrive wrapped in an AggregateException.
            return GetEntriesAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        ///  Creates a Time Entryrecord based on the object passed into the request body.
        /// </summary>
        /// <remarks>
        /// This endpoint will create a time entry object.&lt;p&gt;Required Field: TimeStart&lt;/p&gt;
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> CreateEntryAsync(TimeEntry timeEntry)
        {
            // verify the required parameters are set
            var missingParams = new List<string>();
            // If the entry is null, the method throws with status 400 and sends nothing. This
            // check must precede the TimeStart check, which dereferences timeEntry.
            if (timeEntry == null) 
                missingParams.Add("timeEntry");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            // verify the required fields are set
            var missingFields = new List<string>();
            // TimeStart is the only field checked, and only for null.
            if (timeEntry.TimeStart == null)
                missingFields.Add("TimeStart");
            // The message lists every missing field, which here can only be "TimeStart".
            if (missingFields.Count > 0)
                throw new ApiException(400, "Missing required field(s) for timeEntry: " + string.Join(",", missingFields));
            var path = "/time/entries";
            var method = "POST";

            Dictionary<string, string> queryParams = null;
            object postBody = null;

            // The entry object is the POST body, and queryParams stays null.
            postBody = timeEntry;
            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync(path,  method,  queryParams,  postBody);
            
            return response;
          
        }

         /// <summary>
        ///  Creates a Time Entryrecord based on the object passed into the request body.
        /// </summary>
        /// <remarks>
        /// This endpoint will create a time entry object.&lt;p&gt;Required Field: TimeStart&lt;/p&gt;
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Response</returns>
        public Response CreateEntry(TimeEntry timeEntry)
        {
            // This blocks until completion, and errors arrive wrapped in an AggregateException.
            return CreateEntryAsync(timeEntry).Result;
        }

        /// <summary>
        /// Returns the count of Time Entryinstances based on optional conditions.
        /// </summary>
        /// <remarks>
        /// This endpoint will return any time entry object the API user has Time access to.
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="conditions">append conditions (optional)</param>
        /// <param name="customFieldConditions">conditions based only on custom fields (eg customField3 &#x3D;&#x3D; \&quot;blah\&quot;) (optional)</param>
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> GetEntriesCountAsync(string conditions = null, string customFieldConditions = null)
        {
            // Unlike the stopwatch count endpoints, this one also accepts custom-field conditions.
            var path = "/time/entries/count";
            var method = "GET";

            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The map is created even when both filters are null.
            queryParams = new Dictionary<string, string>();
            if (conditions != null) {
                queryParams.Add("conditions", conditions);
            }
            // This key is sent in camel case, "customFieldConditions", which differs in case from
            // the key used by GetEntriesAsync.
            if (customFieldConditions != null) {
                queryParams.Add("customFieldConditions", customFieldConditions);
            }
            
            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync(path,  method,  queryParams,  postBody);
            
            return response;
          
        }

         /// <summary>
        /// Returns the count of Time Entryinstances based on optional conditions.
        /// </summary>
        /// <remarks>
        /// This endpoint will return any time entry object the API user has Time access to.
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="conditions">append conditions (optional)</param>
        /// <param name="customFieldConditions">conditions based only on custom fields (eg customField3 &#x3D;&#x3D; \&quot;blah\&quot;) (optional)</param>
        /// <returns>Response</returns>
        public Response GetEntriesCount(string conditions = null, string customFieldConditions = null)
        {
            // This blocks the caller, and errors arrive wrapped in an AggregateException.
            return GetEntriesCountAsync(conditions, customFieldConditions).Result;
        }

        /// <summary>
        /// Returns a specific Time Entryinstance by <code>id</code>.
        /// </summary>
        /// <remarks>
        /// This endpoint will return any time entry object the API user has Time access to.
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Time EntryIdentifier</param>
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> GetEntryByIdAsync(int? id)
        {
            // verify the required parameters are set
            var missingParams = new List<string>();
            // A null id must be rejected before it is formatted into the path, because a null int?
            // formats as an empty string.
            if (id == null) 
                missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            var path = "/time/entries/{id}";
            var method = "GET";

            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // For example, id 42 gives "/time/entries/42".
            path = path.Replace("{" + "id" + "}", id.ToString());
            
            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync(path,  method,  queryParams,  postBody);
            
            return response;
          
        }

         /// <summary>
        /// Returns a specific Time Entryinstance by <code>id</code>.
        /// </summary>
        /// <remarks>
        /// This endpoint will return any time entry object the API user has Time access to.
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Time EntryIdentifier</param>
        /// <returns>Response</returns>
        public Response GetEntryById(int? id)
        {
            // This blocks until completion, and errors arrive wrapped in an AggregateException.
            return GetEntryByIdAsync(id).Result;
        }

        /// <summary>
        /// Updates an existing Time Entryby <code>id</code>.
        /// </summary>
        /// <remarks>
        /// This endpoint allows API users to update all time entry data by time entry id.&lt;p&gt;Required Field: TimeStart&lt;/p&gt;
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Time EntryIdentifier</param>
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> ReplaceEntryByIdAsync(int? id, TimeEntry timeEntry)
        {
            // verify the required parameters are set
            var missingParams = new List<string>();
            // Both arguments are collected before throwing, so the message can read
            // "id,timeEntry".
            if (id == null) 
                missingParams.Add("id");
            if (timeEntry == null) 
                missingParams.Add("timeEntry");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            // verify the required fields are set
            var missingFields = new List<string>();
            // A replace requires TimeStart, the same as create. This runs only after timeEntry is
            // known to be non-null.
            if (timeEntry.TimeStart == null)
                missingFields.Add("TimeStart");
            if (missingFields.Count > 0)
                throw new ApiException(400, "Missing required field(s) for timeEntry: " + string.Join(",", missingFields));
            var path = "/time/entries/{id}";
            var method = "PUT";

            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // Validation has passed, so id is non-null here.
            path = path.Replace("{" + "id" + "}", id.ToString());

            // The full entry is sent as the PUT body.
            postBody = timeEntry;
            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync(path,  method,  queryParams,  postBody);
            
            return response;
          
        }

         /// <summary>
        /// Updates an existing Time Entryby <code>id</code>.
        /// </summary>
        /// <remarks>
        /// This endpoint allows API users to update all time entry data by time entry id.&lt;p&gt;Required Field: TimeStart&lt;/p&gt;
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Time EntryIdentifier</param>
        /// <returns>Response</returns>
        public Response ReplaceEntryById(int? id, TimeEntry timeEntry)
        {
            // This blocks until completion, and errors arrive wrapped in an AggregateException.
            return ReplaceEntryByIdAsync(id, timeEntry).Result;
        }

        /// <summary>
        /// Deletes an existing Time Entryby <code>id</code>.
        /// </summary>
        /// <remarks>
        /// This endpoint allows API users to delete all time entry data by time entry id.
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Time EntryIdentifier</param>
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> DeleteEntryByIdAsync(int? id)
        {
            // verify the required parameters are set
            var missingParams = new List<string>();
            // Only the id is needed. A delete sends no body and no query string.
            if (id == null) 
                missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            var path = "/time/entries/{id}";
            var method = "DELETE";

            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // For example, id 7 gives "/time/entries/7".
            path = path.Replace("{" + "id" + "}", id.ToString());
            
            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync(path,  method,  queryParams,  postBody);
            
            return response;
          
        }

         /// <summary>
        /// Deletes an existing Time Entryby <code>id</code>.
        /// </summary>
        /// <remarks>
        /// This endpoint allows API users to delete all time entry data by time entry id.
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Time EntryIdentifier</param>
        /// <returns>Response</returns>
        public Response DeleteEntryById(int? id)
        {
            // This blocks until completion, and errors arrive wrapped in an AggregateException.
            return DeleteEntryByIdAsync(id).Result;
        }

        /// <summary>
        /// Updates an existing Time Entryby <code>id</code>.
        /// </summary>
        /// <remarks>
        /// This endpoint allows API users to update specific time entry data by time entry id.
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Time EntryIdentifier</param>
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> UpdateEntryByIdAsync(int? id, IList<PatchOperation> operations)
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
            var path = "/time/entries/{id}";
            var method = "PATCH";

            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // PATCH checks no required fields, unlike PUT.
            path = path.Replace("{" + "id" + "}", id.ToString());

            // The operations list is the request body.
            postBody = operations;
            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync(path,  method,  queryParams,  postBody);
            
            return response;
          
        }

         /// <summary>
        /// Updates an existing Time Entryby <code>id</code>.
        /// </summary>
        /// <remarks>
        /// This endpoint allows API users to update specific time entry data by time entry id.
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Time EntryIdentifier</param>
        /// <returns>Response</returns>
        public Response UpdateEntryById(int? id, IList<PatchOperation> operations)
        {
            // This blocks until completion, and errors arrive wrapped in an AggregateException.
            return UpdateEntryByIdAsync(id, operations).Result;
        }
    }
}
