/*
 * Wraps the note endpoints of one ticket under /service/tickets/{id}/notes in async methods, each
 * paired with a blocking method that waits on its task. Every async method first gathers the names
 * of missing required arguments and throws one ApiException with status 400 before any request. It
 * then substitutes the ticket id and note id into a fixed path template and builds query
 * parameters or a body. It hands path, verb, parameters and body to the ApiClient stored at
 * construction. Unlike the survey calls, ServiceNote bodies are only checked for null, not for any
 * required property.
 */
using System;
using WelvoTo.VelriRen.Client.Service.Model;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Service.Api
{
    public class TicketNotesApi:ITicketNotesApi
    {
        /// <summary>
        /// Every request here goes through this client. The constructor stores it without checking
        /// it for null.
        /// </summary>
        private ApiClient _apiClient;

        public TicketNotesApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Lists the notes of ticket id. Each optional filter, sort or paging argument becomes a
        /// query parameter only when it is non-null.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> GetNotesAsync(int? id, string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null)
        {
            // verify the required parameter 'id' is set
            System.Collections.Generic.List<string> required = new System.Collections.Generic.List<string>();
            if (id == null)
                required.Add("id");
            // This throws before the path is built. A null id would otherwise become an empty
            // string, giving "/service/tickets//notes".
            if (required.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",",required));

            // create path and map variables
            var path = "/service/tickets/{id}/notes".Replace("{id}", id.ToString());
            var method = "GET";
            System.Collections.Generic.Dictionary<string, string> queryParams = null;
            System.Object postBody = null;
            // The dictionary always exists here, so InvokeAPIAsync receives an empty map rather
            // than null when no optional argument is set.
            queryParams = new System.Collections.Generic.Dictionary<string, string>();
            // Only null is skipped: an empty string still adds its key with an empty value. Each
            // key is added at most once, so Dictionary.Add never sees a duplicate.
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            // Paging values are sent as decimal text, so page 1 with pageSize 50 adds "1" and
            // "50". They are not range-checked, so zero or negative values pass through.
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());

            // make the HTTP request
            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }
        /// <summary>
        /// Blocks on the async call. Because it reads Task.Result, an ApiException from the checks
        /// surfaces inside an AggregateException.
        /// </summary>
        public Response GetNotes(int? id, string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null)
        {
            return GetNotesAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// Posts a new note to ticket id. Only the presence of id and serviceNote is checked, so a
        /// note with empty fields is sent as is.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> CreateNoteAsync(int? id, ServiceNote serviceNote)
        {
            // verify the required parameter 'id' is set
            System.Collections.Generic.List<string> required = new System.Collections.Generic.List<string>();
            if (id == null)
                required.Add("id");
            // verify the required parameter 'serviceNote' is set
            if (serviceNote == null)
                required.Add("serviceNote");
            // All missing names appear together: with both arguments null, the message ends in
            // "id,serviceNote".
            if (required.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", required));

            // create path and map variables
            var path = "/service/tickets/{id}/notes".Replace("{id}", id.ToString());
            var method = "POST";
            System.Collections.Generic.Dictionary<string, string> queryParams = null;
            System.Object postBody = null;
            // The ServiceNote object itself is the body, and no query parameters are sent.
            postBody = serviceNote;

            // make the HTTP request
            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }
        public Response CreateNote(int? id, ServiceNote serviceNote)
        {
            return CreateNoteAsync(id, serviceNote).Result;
        }

        /// <summary>
        /// Counts the notes of ticket id, with conditions as the only filter.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> GetNotesCountAsync(int? id, string conditions=null)
        {
            // verify the required parameter 'id' is set
            System.Collections.Generic.List<string> required = new System.Collections.Generic.List<string>();
            if (id == null)
                required.Add("id");
            if (required.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",",required));

            // create path and map variables
            var path = "/service/tickets/{id}/notes/count".Replace("{id}", id.ToString());
            var method = "GET";
            System.Collections.Generic.Dictionary<string, string> queryParams = null;
            System.Object postBody = null;
            queryParams = new System.Collections.Generic.Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());

            // make the HTTP request
            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }
        /// <summary>
        /// Blocking form of GetNotesCountAsync. It waits on Task.Result, so failures arrive as
        /// AggregateException.
        /// </summary>
        public Response GetNotesCount(int? id, string conditions=null)
        {
            return GetNotesCountAsync(id, conditions).Result;
        }

        /// <summary>
        /// Fetches one note. The placeholders are replaced in turn, so id 40 and noteId 3 give
        /// "/service/tickets/40/notes/3".
        /// </summary>
        public async System.Threading.Tasks.Task<Response> GetNoteByIdAsync(int? id, int? noteId)
        {
            // verify the required parameter 'id' is set
            System.Collections.Generic.List<string> required = new System.Collections.Generic.List<string>();
            if (id == null)
                required.Add("id");
            // verify the required parameter 'noteId' is set
            if (noteId == null)
                required.Add("noteId");
            // A null noteId is caught here. Otherwise it would become an empty string, and the
            // path would end in "/notes/".
            if (required.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",",required));

            // create path and map variables
            var path = "/service/tickets/{id}/notes/{noteId}".Replace("{id}", id.ToString()).Replace("{noteId}", noteId.ToString());
            var method = "GET";
            System.Collections.Generic.Dictionary<string, string> queryParams = null;
            System.Object postBody = null;

            // make the HTTP request
            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }
        public Response GetNoteById(int? id, int? noteId)
        {
            return GetNoteByIdAsync(id, noteId).Result;
        }

        /// <summary>
        /// Replaces note noteId of ticket id with a PUT of the whole ServiceNote.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> ReplaceNoteByIdAsync(int? id, int? noteId, ServiceNote serviceNote)
        {
            // verify the required parameter 'id' is set
            System.Collections.Generic.List<string> required = new System.Collections.Generic.List<string>();
            if (id == null)
                required.Add("id");
            // verify the required parameter 'noteId' is set
            if (noteId == null)
                required.Add("noteId");
            // verify the required parameter 'serviceNote' is set
            if (serviceNote == null)
                required.Add("serviceNote");
            // Up to three names can be listed at once, e.g. "id,noteId,serviceNote" when all are
            // null.
            if (required.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", required));

            // create path and map variables
            var path = "/service/tickets/{id}/notes/{noteId}".Replace("{id}", id.ToString()).Replace("{noteId}", noteId.ToString());
            var method = "PUT";
            System.Collections.Generic.Dictionary<string, string> queryParams = null;
            System.Object postBody = null;
            postBody = serviceNote;

            // make the HTTP request
            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }
        public Response ReplaceNoteById(int? id, int? noteId, ServiceNote serviceNote)
        {
            return ReplaceNoteByIdAsync(id, noteId, serviceNote).Result;
        }

        /// <summary>
        /// Sends a DELETE to the same per-note path as GetNoteByIdAsync, with no query parameters
        /// and no body.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> DeleteNoteByIdAsync(int? id, int? noteId)
        {
            // verify the required parameter 'id' is set
            System.Collections.Generic.List<string> required = new System.Collections.Generic.List<string>();
            if (id == null)
                required.Add("id");
            // verify the required parameter 'noteId' is set
            if (noteId == null)
                required.Add("noteId");
            if (required.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",",required));

            // create path and map variables
            var path = "/service/tickets/{id}/notes/{noteId}".Replace("{id}", id.ToString()).Replace("{noteId}", noteId.ToString());
            var method = "DELETE";
            System.Collections.Generic.Dictionary<string, string> queryParams = null;
            System.Object postBody = null;

            // make the HTTP request
            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }
        public Response DeleteNoteById(int? id, int? noteId)
        {
            return DeleteNoteByIdAsync(id, noteId).Result;
        }

        /// <summary>
        /// Sends a PATCH with the operations list as the body. Only a null list is rejected, so an
        /// empty list is sent and no single operation is checked here.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> UpdateNoteByIdAsync(int? id, int? noteId, System.Collections.Generic.IList<PatchOperation> operations)
        {
            // verify the required parameter 'id' is set
            System.Collections.Generic.List<string> required = new System.Collections.Generic.List<string>();
            if (id == null)
                required.Add("id");
            // verify the required parameter 'noteId' is set
            if (noteId == null)
                required.Add("noteId");
            // verify the required parameter 'operations' is set
            if (operations == null)
                required.Add("operations");
            if (required.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", required));

            // create path and map variables
            var path = "/service/tickets/{id}/notes/{noteId}".Replace("{id}", id.ToString()).Replace("{noteId}", noteId.ToString());
            var method = "PATCH";
            System.Collections.Generic.Dictionary<string, string> queryParams = null;
            System.Object postBody = null;
            postBody = operations;

            // make the HTTP request
            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }
        /// <summary>
        /// Blocking form of UpdateNoteByIdAsync. It waits on Task.Result, so its ApiException comes
        /// wrapped in an AggregateException.
        /// </summary>
        public Response UpdateNoteById(int? id, int? noteId, System.Collections.Generic.IList<PatchOperation> operations)
        {
            return UpdateNoteByIdAsync(id, noteId, operations).Result;
        }
    }
}
