using System;
using System.Collections.Generic;
using System.Linq;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Company.Model;
using Response = WelvoTo.VelriRen.Client.Response;
using ApiException = WelvoTo.VelriRen.Client.ApiException;
namespace WelvoTo.VelriRen.Client.Company.Api
{
    /// <summary>
    /// Client for one company's notes. It follows the same pattern as the report client: check the
    /// arguments, build the path, send one request through the shared ApiClient.
    /// </summary>
    public class CompanyNotesApi : ICompanyNotesApi
    {
        /// <summary>
        /// All note requests share this client's settings and serialization.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// The client is stored without a check. A null client fails at the first call, not here.
        /// </summary>
        public CompanyNotesApi(ApiClient apiClient)
        {
            // Every method uses this one instance.
            _apiClient = apiClient;
        }

        
         /// <summary>
        /// Returns all notes of this company
        /// </summary>
        /// <param name="id">company id</param>
        /// <param name="conditions"> support operators: = !=  &lt; &lt;=  &gt; &gt;= like contains in not
        ///                       support logical operators: and or
        ///                       support use of parenthesis for random order of operations: ()
        ///                       support properties and field names in queryParameters
        ///                       for less than or equal to, greater than and equal to, contains and in
        ///                       supported operators that follow the queryParameters, the conditions must
        ///                       be:
        ///                           enclosed in quotes
        ///                           start and end with a square brace
        ///                       Examples
        ///                           Equal to:                   conditions=name = &quot;test queue item&quot;
        ///                           Not equal to:               conditions=name != &quot;test queue item&quot;
        ///                           Less than:                  conditions=id &lt; 1000
        ///                           Less-Thane Equal to:        conditions=id &lt;= 1000
        ///                           Greater than:               conditions=id &gt; 1000
        ///                           Greater-Than Equal to:      conditions=id &gt;= 1000
        ///                           Between:                    conditions=id &gt; 999 and id &lt; 1001
        ///                           Like:                       conditions=name like &quot;*test queue item*&quot;
        ///                           Starts with:                conditions=name like &quot;test queue item*&quot;
        ///                           Contains:                   conditions=name contains &quot;test queue item&quot;
        ///                           Not Contains:               conditions=name not contains &quot;test queue item&quot;
        ///                           In:                         conditions=name in [&quot;item1&quot;,&quot;item2&quot;,&quot;item3&quot;,&quot;item4&quot;]
        ///                           Not in:                     conditions=name not in [&quot;item1&quot;,&quot;item2&quot;,&quot;item3&quot;,&quot;item4&quot;]
        ///                           Using Properties in query:  conditions=name = customer/identifier
        ///                           Simple:                     conditions=id &lt; 1000 and status/name = &quot;Active&quot;
        ///                           Complex:                    conditions=(company/identifier != &quot;Cisco&quot; or (id &lt; 1000 and status/name = &quot;Active&quot;))
        /// </param>
        /// <param name="orderBy">Defines how the output should be ordered.
        ///                   Examples:
        ///                       orderBy=name asc
        ///                       orderBy=dateEnagered desc
        ///                       orderBy=name asc,dateEntered desc</param>
        /// <param name="childconditions">Conditions applied to join fields. Field Name included here MUST be included in the Join section above.
        ///                           Supports Equal, Not Equal, Less Than, Greater Than, Not Contains, Contains, Like and logical and,or operators
        ///                           Complex:  company/identifier = &quot;Cisco&quot; or (id &lt; 1000 and status/name = &quot;Active&quot;)
        ///                       Using Properties in query: company/identifier = customer/identifier</param>
        /// <param name="customfieldconditions">Supports Equal, Not Equal, Less Than, Greater Than, Less Than Equals, Greater Than Equals, Between, Like, Contains, Not, Not Contains, In, Not In, Is Blank, Not Contain and logical and,or operators,</param>
        /// <param name="page">The page to be returned.  Used for paging purposes.</param>
        /// <param name="pageSize">The total number of rows to return.  Used for paging purposes.</param>
        /// <returns>Success or fail market object</returns>
        public async System.Threading.Tasks.Task<Response> GetNotesAsync (int? id, string conditions = null,string orderBy = null,string childconditions = null,string customfieldconditions = null,int? page = null,int? pageSize = null)
        {
            // verify the required parameters are set
            var missingParams = new List<string>();
            // A null company id is rejected by name, instead of producing
            // "/company/companies//notes".
            if (id == null) missingParams.Add("id");
            // Missing names are collected first, so the message lists every one.
            if (missingParams.Count > 0) {
                // This is a client-side 400, thrown before any network call.
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            }
            // create path and map variables
            var path = "/company/companies/{id}/notes".Replace("{id}", id.ToString());

            // query params
            Dictionary<String, String> queryParams = null;
            // No body for a list request.
            Object postBody = null;
            // Always created; when empty, no query string is sent.
            queryParams = new Dictionary<String, String>();
            // Only non-null filters are sent. An empty string still goes out as "conditions=".
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            // Each key is added once per call, so Add cannot hit a duplicate key.
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            // Nullable ints print as digits, for example 3 becomes "3". A null value is left out
            // entirely.
            if (page != null) queryParams.Add("page", page.ToString());
            // Paging values are not range-checked here; zero or negative values reach the server.
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());

            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync (path, "GET", queryParams, postBody);

            // Returned whatever its status; the caller decides whether it succeeded.
            return response;
        }
        
        /// <summary>
        /// Returns all notes of this company
        /// </summary>
        /// <param name="id">company id</param>
        /// <param name="conditions"> support operators: = !=  &lt; &lt;=  &gt; &gt;= like contains in not
        ///                       support logical operators: and or
        ///                       support use of parenthesis for random order of operations: ()
        ///                       support properties and field names in queryParameters
        ///                       for less than or equal to, greater than and equal to, contains and in
        ///                       supported operators that follow the queryParameters, the conditions must
        ///                       be:
        ///                           enclosed in quotes
        ///                           start and end with a square brace
        ///                       Examples
        ///                           Equal to:                   conditions=name = &quot;test queue item&quot;
        ///                           Not equal to:               conditions=name != &quot;test queue item&quot;
        ///                           Less than:                  conditions=id &lt; 1000
        ///                           Less-Thane Equal to:        conditions=id &lt;= 1000
        ///                           Greater than:               conditions=id &gt; 1000
        ///                           Greater-Than Equal to:      conditions=id &gt;= 1000
        ///                           Between:                    conditions=id &gt; 999 and id &lt; 1001
        ///                           Like:                       conditions=name like &quot;*test queue item*&quot;
        ///                           Starts with:                conditions=name like &quot;test queue item*&quot;
        ///                           Contains:                   conditions=name contains &quot;test queue item&quot;
        ///                           Not Contains:               conditions=name not contains &quot;test queue item&quot;
        ///                           In:                         conditions=name in [&quot;item1&quot;,&quot;item2&quot;,&quot;item3&quot;,&quot;item4&quot;]
        ///                           Not in:                     conditions=name not in [&quot;item1&quot;,&quot;item2&quot;,&quot;item3&quot;,&quot;item4&quot;]
        ///                           Using Properties in query:  conditions=name = customer/identifier
        ///                           Simple:                     conditions=id &lt; 1000 and status/name = &quot;Active&quot;
        ///                           Complex:                    conditions=(company/identifier != &quot;Cisco&quot; or (id &lt; 1000 and status/name = &quot;Active&quot;))
        /// </param>
        /// <param name="orderBy">Defines how the output should be ordered.
        ///                   Examples:
        ///                       orderBy=name asc
        ///                       orderBy=dateEnagered desc
        ///                       orderBy=name asc,dateEntered desc</param>
        /// <param name="childconditions">Conditions applied to join fields. Field Name included here MUST be included in the Join section above.
        ///                           Supports Equal, Not Equal, Less Than, Greater Than, Not Contains, Contains, Like and logical and,or operators
        ///                           Complex:  company/identifier = &quot;Cisco&quot; or (id &lt; 1000 and status/name = &quot;Active&quot;)
        ///                       Using Properties in query: company/identifier = customer/identifier</param>
        /// <param name="customfieldconditions">Supports Equal, Not Equal, Less Than, Greater Than, Less Than Equals, Greater Than Equals, Between, Like, Contains, Not, Not Contains, In, Not In, Is Blank, Not Contain and logical and,or operators,</param>
        /// <param name="page">The page to be returned.  Used for paging purposes.</param>
        /// <param name="pageSize">The total number of rows to return.  Used for paging purposes.</param>
        /// <returns>Success or fail market object</returns>
        public Response GetNotes (int? id, string conditions = null,string orderBy = null,string childconditions = null,string customfieldconditions = null,int? page = null,int? pageSize = null) {
            // Blocks the calling thread. Exceptions, including the argument-check ApiException,
            // arrive wrapped in an AggregateException.
            return GetNotesAsync(id, conditions,orderBy,childconditions,customfieldconditions,page,pageSize).Result;
        }
    
        
         /// <summary>
        /// Create a new note for the company
        /// </summary>
        /// <param name="id">company id</param>
        /// <param name="companyNote"></param>
        /// <returns>Success or fail market object</returns>
        public async System.Threading.Tasks.Task<Response> CreateNoteAsync (int? id, CompanyNote companyNote)
        {
            // verify the required parameters are set
            var missingParams = new List<string>();
            // The company id and the note are both required. With both missing, the message reads
            // "id,companyNote".
            if (id == null) missingParams.Add("id");
            if (companyNote == null) missingParams.Add("companyNote");
            // This must run before the Text check, which reads a member of the note.
            if (missingParams.Count > 0) {
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            }

            // verify list of required fields are included in the model
            {
                var fields = new List<string>();
                // Text is the only field the client requires. Only null fails; an empty string is
                // sent to the server.
                if (companyNote.Text == null) fields.Add("Text");

                if (fields.Count > 0) {
                    // This is a separate message naming the model, so a missing field can be told
                    // apart from a missing argument.
                    throw new ApiException(400,"Missing required field(s) for companyNote: " + String.Join(",", fields));
                }
            }
            // create path and map variables
            var path = "/company/companies/{id}/notes".Replace("{id}", id.ToString());

            // query params
            Dictionary<String, String> queryParams = null;
            // Create sends the note as its body and no query string.
            Object postBody = null;
            // The note object is sent as passed; serializing it is the client's job.
            postBody = companyNote;

            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync (path, "POST", queryParams, postBody);

            // The created note, or the error, comes back in this response.
            return response;
        }
        
        /// <summary>
        /// Create a new note for the company
        /// </summary>
        /// <param name="id">company id</param>
        /// <param name="companyNote"></param>
        /// <returns>Success or fail market object</returns>
        public Response CreateNote (int? id, CompanyNote companyNote) {
            // Blocks until the create completes; exceptions are wrapped.
            return CreateNoteAsync(id, companyNote).Result;
        }
    
        
         /// <summary>
        /// Returns the number of records that match the specified conditions.
        /// </summary>
        /// <param name="id">company id</param>
        /// <param name="conditions"> support operators: = !=  &lt; &lt;=  &gt; &gt;= like contains in not
        ///                       support logical operators: and or
        ///                       support use of parenthesis for random order of operations: ()
        ///                       support properties and field names in queryParameters
        ///                       for less than or equal to, greater than and equal to, contains and in
        ///                       supported operators that follow the queryParameters, the conditions must
        ///                       be:
        ///                           enclosed in quotes
        ///                           start and end with a square brace
        ///                       Examples
        ///                           Equal to:                   conditions=name = &quot;test queue item&quot;
        ///                           Not equal to:               conditions=name != &quot;test queue item&quot;
        ///                           Less than:                  conditions=id &lt; 1000
        ///                           Less-Thane Equal to:        conditions=id &lt;= 1000
        ///                           Greater than:               conditions=id &gt; 1000
        ///                           Greater-Than Equal to:      conditions=id &gt;= 1000
        ///                           Between:                    conditions=id &gt; 999 and id &lt; 1001
        ///                           Like:                       conditions=name like &quot;*test queue item*&quot;
        ///                           Starts with:                conditions=name like &quot;test queue item*&quot;
        ///                           Contains:                   conditions=name contains &quot;test queue item&quot;
        ///                           Not Contains:               conditions=name not contains &quot;test queue item&quot;
        ///                           In:                         conditions=name in [&quot;item1&quot;,&quot;item2&quot;,&quot;item3&quot;,&quot;item4&quot;]
        ///                           Not in:                     conditions=name not in [&quot;item1&quot;,&quot;item2&quot;,&quot;item3&quot;,&quot;item4&quot;]
        ///                           Using Properties in query:  conditions=name = customer/identifier
        ///                           Simple:                     conditions=id &lt; 1000 and status/name = &quot;Active&quot;
        ///                           Complex:                    conditions=(company/identifier != &quot;Cisco&quot; or (id &lt; 1000 and status/name = &quot;Active&quot;))
        /// </param>
        /// <returns>Success or fail market object</returns>
        public async System.Threading.Tasks.Task<Response> GetNotesCountAsync (int? id, string conditions = null)
        {
            // verify the required parameters are set
            var missingParams = new List<string>();
            // Counting is per company, so only the id is required.
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0) {
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            }
            // create path and map variables
            var path = "/company/companies/{id}/notes/count".Replace("{id}", id.ToString());

            // query params
            Dictionary<String, String> queryParams = null;
            Object postBody = null;
            // Only conditions applies to a count. Without it, the server counts every note of the
            // company.
            queryParams = new Dictionary<String, String>();
            // Use the same conditions as the list call for the count to match the listed total.
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());

            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync (path, "GET", queryParams, postBody);

            // The count is in the response body, not parsed here.
            return response;
        }
        
        /// <summary>
        /// Returns the number of records that match the specified conditions.
        /// </summary>
        /// <param name="id">company id</param>
        /// <param name="conditions"> support operators: = !=  &lt; &lt;=  &gt; &gt;= like contains in not
        ///                       support logical operators: and or
        ///                       support use of parenthesis for random order of operations: ()
        ///                       support properties and field names in queryParameters
        ///                       for less than or equal to, greater than and equal to, contains and in
        ///                       supported operators that follow the queryParameters, the conditions must
        ///                       be:
        ///                           enclosed in quotes
        ///                           start and end with a square brace
        ///                       Examples
        ///                           Equal to:                   conditions=name = &quot;test queue item&quot;
        ///                           Not equal to:               conditions=name != &quot;test queue item&quot;
        ///                           Less than:                  conditions=id &lt; 1000
        ///                           Less-Thane Equal to:        conditions=id &lt;= 1000
        ///                           Greater than:               conditions=id &gt; 1000
        ///                           Greater-Than Equal to:      conditions=id &gt;= 1000
        ///                           Between:                    conditions=id &gt; 999 and id &lt; 1001
        ///                           Like:                       conditions=name like &quot;*test queue item*&quot;
        ///                           Starts with:                conditions=name like &quot;test queue item*&quot;
        ///                           Contains:                   conditions=name contains &quot;test queue item&quot;
        ///                           Not Contains:               conditions=name not contains &quot;test queue item&quot;
        ///                           In:                         conditions=name in [&quot;item1&quot;,&quot;item2&quot;,&quot;item3&quot;,&quot;item4&quot;]
        ///                           Not in:                     conditions=name not in [&quot;item1&quot;,&quot;item2&quot;,&quot;item3&quot;,&quot;item4&quot;]
        ///                           Using Properties in query:  conditions=name = customer/identifier
        ///                           Simple:                     conditions=id &lt; 1000 and status/name = &quot;Active&quot;
        ///                           Complex:                    conditions=(company/identifier != &quot;Cisco&quot; or (id &lt; 1000 and status/name = &quot;Active&quot;))
        /// </param>
        /// <returns>Success or fail market object</returns>
        public Response GetNotesCount (int? id, string conditions = null) {
            // Blocks on the count; exceptions are wrapped by .Result.
            return GetNotesCountAsync(id, conditions).Result;
        }
    
        
         /// <summary>
        /// Get the details of a single note of the company
        /// </summary>
        /// <param name="id">company id</param>
        /// <param name="noteId">note id</param>
        /// <returns>Success or fail market object</returns>
        public async System.Threading.Tasks.Task<Response> GetNoteByIdAsync (int? id, int? noteId)
        {
            // verify the required parameters are set
            var missingParams = new List<string>();
            // Both ids fill path segments; a null in either would leave an empty segment.
            if (id == null) missingParams.Add("id");
            // When both are missing, the names are listed in path order, "id,noteId".
            if (noteId == null) missingParams.Add("noteId");
            if (missingParams.Count > 0) {
                // This throws before the path is built, so neither Replace call sees a null.
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            }
            // create path and map variables
            var path = "/company/companies/{id}/notes/{noteId}".Replace("{id}", id.ToString()).Replace("{noteId}", noteId.ToString());

            // query params
            Dictionary<String, String> queryParams = null;
            // A single-note read sends no body and no query.
            Object postBody = null;

            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync (path, "GET", queryParams, postBody);

            // A missing note comes back as a response status, not an exception.
            return response;
        }
        
        /// <summary>
        /// Get the details of a single note of the company
        /// </summary>
        /// <param name="id">company id</param>
        /// <param name="noteId">note id</param>
        /// <returns>Success or fail market object</returns>
        public Response GetNoteById (int? id, int? noteId) {
            // Blocks until the read completes; exceptions are wrapped.
            return GetNoteByIdAsync(id, noteId).Result;
        }
    
        
         /// <summary>
        /// Replaces a note object of the company
        /// </summary>
        /// <param name="id">company id</param>
        /// <param name="noteId">note id</param>
        /// <param name="companyNote"></param>
        /// <returns>Success or fail market object</returns>
        public async System.Threading.Tasks.Task<Response> ReplaceNoteByIdAsync (int? id, int? noteId, CompanyNote companyNote)
        {
            // verify the required parameters are set
            var missingParams = new List<string>();
            // Replace needs the company, the note and the full new note.
            if (id == null) missingParams.Add("id");
            if (noteId == null) missingParams.Add("noteId");
            // Checking null here keeps the Text check below from throwing a
            // NullReferenceException.
            if (companyNote == null) missingParams.Add("companyNote");
            if (missingParams.Count > 0) {
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            }

            // verify list of required fields are included in the model
            {
                var fields = new List<string>();
                // Same single required field as on create; a whole-object PUT sends the other
                // fields as they are.
                if (companyNote.Text == null) fields.Add("Text");

                if (fields.Count > 0) {
                    // For example: "Missing required field(s) for companyNote: Text".
                    throw new ApiException(400,"Missing required field(s) for companyNote: " + String.Join(",", fields));
                }
            }
            // create path and map variables
            var path = "/company/companies/{id}/notes/{noteId}".Replace("{id}", id.ToString()).Replace("{noteId}", noteId.ToString());

            // query params
            Dictionary<String, String> queryParams = null;
            // PUT sends the full note as its body, with no query string.
            Object postBody = null;
            postBody = companyNote;

            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync (path, "PUT", queryParams, postBody);

            // The outcome of the replace is read from this response.
            return response;
        }
        
        /// <summary>
        /// Replaces a note object of the company
        /// </summary>
        /// <param name="id">company id</param>
        /// <param name="noteId">note id</param>
        /// <param name="companyNote"></param>
        /// <returns>Success or fail market object</returns>
        public Response ReplaceNoteById (int? id, int? noteId, CompanyNote companyNote) {
            // Blocks until the replace completes; exceptions are wrapped.
            return ReplaceNoteByIdAsync(id, noteId, companyNote).Result;
        }
    
        
         /// <summary>
        /// Deletes the note of the company at the specified id
        /// </summary>
        /// <param name="id">company id</param>
        /// <param name="noteId">note id</param>
        /// <returns>Success or fail market object</returns>
        public async System.Threading.Tasks.Task<Response> DeleteNoteByIdAsync (int? id, int? noteId)
        {
            // verify the required parameters are set
            var missingParams = new List<string>();
            // A delete needs both ids; if either is missing, no request is sent.
            if (id == null) missingParams.Add("id");
            // A null note id would point the path at the notes collection instead of one note.
            if (noteId == null) missingParams.Add("noteId");
            if (missingParams.Count > 0) {
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            }
            // create path and map variables
            var path = "/company/companies/{id}/notes/{noteId}".Replace("{id}", id.ToString()).Replace("{noteId}", noteId.ToString());

            // query params
            Dictionary<String, String> queryParams = null;
            // DELETE sends neither body nor query.
            Object postBody = null;

            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync (path, "DELETE", queryParams, postBody);

            // Whether the note existed shows only in the response status.
            return response;
        }
        
        /// <summary>
        /// Deletes the note of the company at the specified id
        /// </summary>
        /// <param name="id">company id</param>
        /// <param name="noteId">note id</param>
        /// <returns>Success or fail market object</returns>
        public Response DeleteNoteById (int? id, int? noteId) {
            // Blocks until the delete completes; exceptions are wrapped.
            return DeleteNoteByIdAsync(id, noteId).Result;
        }
    
        
         
        /// <summary>
        /// Update a portion of the specified note object
        /// </summary>
        /// <param name="id">company id</param>
        /// <param name="noteId">note id</param>
        /// <param name="operations"></param>
        /// <returns>Success or fail market object</returns>
        public async System.Threading.Tasks.Task<Response> UpdateNoteByIdAsync (int? id, int? noteId, IList<PatchOperation> operations)
        {
            // verify the required parameters are set
            var missingParams = new List<string>();
            // Both ids and the operations list are required. An empty list is not null, so it
            // passes and is sent.
            if (id == null) missingParams.Add("id");
            if (noteId == null) missingParams.Add("noteId");
            // The individual operations are not inspected; the server validates them.
            if (operations == null) missingParams.Add("operations");
            if (missingParams.Count > 0) {
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            }
            // create path and map variables
            var path = "/company/companies/{id}/notes/{noteId}".Replace("{id}", id.ToString()).Replace("{noteId}", noteId.ToString());

            // query params
            Dictionary<String, String> queryParams = null;
            // Operations are sent in the given order. Later operations may depend on earlier ones.
            Object postBody = null;
            // No field check here, since a patch may touch any subset of fields.
            postBody = operations;

            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync (path, "PATCH", queryParams, postBody);

            // The patched note, or the error, comes back here.
            return response;
        }
        
        /// <summary>
        /// Update a portion of the specified note object
        /// </summary>
        /// <param name="id">company id</param>
        /// <param name="noteId">note id</param>
        /// <param name="operations"></param>
        /// <returns>Success or fail market object</returns>
        public Response UpdateNoteById (int? id, int? noteId, IList<PatchOperation> operations) {
            // Blocks until the patch completes; exceptions arrive wrapped in an
            // AggregateException.
            return UpdateNoteByIdAsync(id, noteId, operations).Result;
        }
    }
}
