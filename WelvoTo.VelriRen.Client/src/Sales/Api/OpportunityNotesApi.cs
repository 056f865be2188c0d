/*
 * Turns calls on the notes of one opportunity into HTTP requests. Each async method checks its
 * required arguments and builds the path by filling {id}, plus {noteId} where the route has it. It
 * also collects any optional query values, then awaits the shared ApiClient's InvokeAPIAsync and
 * returns its Response unchanged. Each synchronous method calls its async twin and blocks on
 * Result. The only state is the client reference set at construction, so the methods can be called
 * in any order.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Sales.Model;

namespace WelvoTo.VelriRen.Client.Sales.Api
{
    /// <summary>
    /// Notes of one opportunity, at /sales/opportunities/{id}/notes.
    /// </summary>
    public class OpportunityNotesApi : IOpportunityNotesApi
    {
        /// <summary>
        /// Every method sends its request through this client. Only the constructor assigns it, so
        /// one instance uses the same client for all calls.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="OpportunityNotesApi"/> class using an ApiClient.
        /// </summary>
        public OpportunityNotesApi(ApiClient apiClient)
        {
            // The client is stored as given without a null check, so every request method relies
            // on the caller passing a usable client.
            _apiClient = apiClient;
        }

        /// <summary>
        /// Lists the opportunity notes, a page at a time.
        /// </summary>
        public async Task<Response> GetNotesAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Names of absent required arguments are gathered first so that one exception lists
            // all of them; here only id can be missing.
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            // Throwing inside an async method puts the ApiException on the returned task. Awaiting
            // callers see it directly, while the blocking GetNotes sees it wrapped in an
            // AggregateException.
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/{id}/notes";
            // An id of 42 gives "/sales/opportunities/42/notes"; id is known to be non-null here,
            // so ToString yields its digits.
            path = path.Replace("{id}", id.ToString());
            // An optional argument becomes an entry only when it is non-null, so omitted filters
            // and paging are left out rather than sent empty. The keys are fixed and distinct, so
            // Add cannot hit a duplicate.
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            // A GET carries no body, so null is passed in that place.
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        /// <summary>
        /// Blocking wrapper over GetNotesAsync.
        /// </summary>
        public Response GetNotes(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Result blocks the calling thread until the request ends and rethrows any failure,
            // including the missing-id ApiException, inside an AggregateException.
            return GetNotesAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// Creates an opportunity note.
        /// </summary>
        public async Task<Response> CreateNoteAsync(int? id, OpportunityNote note)
        {
            // Both the path id and the note body are required; if both are null the message reads
            // "Missing required parameter(s): id,note", in parameter order with no spaces.
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (note == null) missingParams.Add("note");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/{id}/notes";
            path = path.Replace("{id}", id.ToString());
            // The note object goes as the POST body, and the query map is null.
            return await _apiClient.InvokeAPIAsync(path, "POST", null, note);
        }

        /// <summary>
        /// Blocking wrapper over CreateNoteAsync; failures come out of Result wrapped in an
        /// AggregateException.
        /// </summary>
        public Response CreateNote(int? id, OpportunityNote note)
        {
            return CreateNoteAsync(id, note).Result;
        }

        /// <summary>
        /// Counts the opportunity notes.
        /// </summary>
        public async Task<Response> GetNotesCountAsync(int? id, string conditions = null)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // Count uses the list path plus /count, and this method forwards only conditions, with
            // no ordering or paging.
            var path = "/sales/opportunities/{id}/notes/count";
            path = path.Replace("{id}", id.ToString());
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        public Response GetNotesCount(int? id, string conditions = null)
        {
            return GetNotesCountAsync(id, conditions).Result;
        }

        /// <summary>
        /// Reads one opportunity note.
        /// </summary>
        public async Task<Response> GetNoteByIdAsync(int? id, int? noteId)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            // Both ids are required: the opportunity id for the parent path and noteId for the
            // item segment.
            if (noteId == null) missingParams.Add("noteId");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/{id}/notes/{noteId}";
            path = path.Replace("{id}", id.ToString());
            // Replacing {id} first cannot disturb {noteId}, because the text of a number holds no
            // braces; ids 42 and 7 give "/sales/opportunities/42/notes/7".
            path = path.Replace("{noteId}", noteId.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", null, null);
        }

        public Response GetNoteById(int? id, int? noteId)
        {
            return GetNoteByIdAsync(id, noteId).Result;
        }

        /// <summary>
        /// Replaces one opportunity note.
        /// </summary>
        public async Task<Response> ReplaceNoteByIdAsync(int? id, int? noteId, OpportunityNote note)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (noteId == null) missingParams.Add("noteId");
            // A full replacement needs the note body as well as both ids, so up to three names can
            // appear in the message.
            if (note == null) missingParams.Add("note");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/{id}/notes/{noteId}";
            path = path.Replace("{id}", id.ToString());
            path = path.Replace("{noteId}", noteId.ToString());
            // PUT sends the whole note, whereas UpdateNoteByIdAsync sends only a list of patch
            // operations with PATCH to the same path.
            return await _apiClient.InvokeAPIAsync(path, "PUT", null, note);
        }

        public Response ReplaceNoteById(int? id, int? noteId, OpportunityNote note)
        {
            return ReplaceNoteByIdAsync(id, noteId, note).Result;
        }

        /// <summary>
        /// Deletes one opportunity note.
        /// </summary>
        public async Task<Response> DeleteNoteByIdAsync(int? id, int? noteId)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (noteId == null) missingParams.Add("noteId");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/{id}/notes/{noteId}";
            path = path.Replace("{id}", id.ToString());
            path = path.Replace("{noteId}", noteId.ToString());
            return await _apiClient.InvokeAPIAsync(path, "DELETE", null, null);
        }

        public Response DeleteNoteById(int? id, int? noteId)
        {
            return DeleteNoteByIdAsync(id, noteId).Result;
        }

        /// <summary>
        /// Applies the patch operations to one opportunity note.
        /// </summary>
        public async Task<Response> UpdateNoteByIdAsync(int? id, int? noteId, IList<PatchOperation> operations)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (noteId == null) missingParams.Add("noteId");
            // Only a null list is rejected; an empty list passes the check and is handed to
            // InvokeAPIAsync as the body.
            if (operations == null) missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/{id}/notes/{noteId}";
            path = path.Replace("{id}", id.ToString());
            path = path.Replace("{noteId}", noteId.ToString());
            return await _apiClient.InvokeAPIAsync(path, "PATCH", null, operations);
        }

        /// <summary>
        /// Blocking wrapper over UpdateNoteByIdAsync.
        /// </summary>
        public Response UpdateNoteById(int? id, int? noteId, IList<PatchOperation> operations)
        {
            // Blocks on the async call; the ApiException for a missing id, noteId or list arrives
            // wrapped in an AggregateException.
            return UpdateNoteByIdAsync(id, noteId, operations).Result;
        }
    }
}
