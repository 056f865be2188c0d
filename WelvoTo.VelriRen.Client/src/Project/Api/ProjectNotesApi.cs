using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using WelvoTo.VelriRen.Client.Project.Model;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Project.Api
{
    /// <summary>
    /// Project Notes API.
    /// </summary>
    public class ProjectNotesApi : IProjectNotesApi
    {

        /// <summary>
        /// Every notes call is sent through this client, and the constructor does not check it for
        /// null.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProjectNotesApi"/> class
        /// using ApiClient.
        /// </summary>
        /// <param name="apiClient"> an instance of ApiClient.</param>
        /// <returns></returns>
        public ProjectNotesApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }
        /// <summary>
        /// This method returns a list of notes attached to the project.
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call.</exception>
        /// <param name="id">Project id</param>
        /// <param name="conditions">Optional. Query project Notes with conditions</param>
        /// <param name="orderBy">Optional. Comma-delimited list of columns to aggregate by</param>
        /// <param name="childconditions">Optional. Query child record conditions</param>
        /// <param name="customfieldconditions">Optional. Query custom field conditions</param>
        /// <param name="page">Optional. Page number</param>
        /// <param name="pageSize">Optional. Number of results to return per page (500 is default)</param>
        /// <returns>Task<Response></returns>
        public async Task<Response> GetNotesAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // verify the required parameter 'id' is set
            if (id == null)
            {
                // generate a list of all missing parameters
                var missingParams = new List<string>();
                // Inside this branch id is already null, so "id" is the only name listed.
                if (id == null) missingParams.Add("id");
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            }

            var path = "/project/projects/{id}/notes";

            var method = "GET";

            var queryParams = new Dictionary<String, String>();
            object postBody = null;

            // An id of 42 gives "/project/projects/42/notes".
            path = path.Replace("{id}", id.ToString());

            // Only filters that were supplied are sent. Page and pageSize fall back to the
            // server's defaults when omitted.
            if (conditions != null) queryParams.Add("conditions", conditions.ToString()); // query parameter
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString()); // query parameter
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString()); // query parameter
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString()); // query parameter
            if (page != null) queryParams.Add("page", page.ToString()); // query parameter
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString()); // query parameter
            Response result = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return result;
        }

        /// <summary>
        /// Blocking wrapper over GetNotesAsync. Failures surface wrapped in an AggregateException.
        /// </summary>
        public Response GetNotes(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            return GetNotesAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }
        /// <summary>
        /// This method adds a note to a project.
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call.</exception>
        /// <param name="id">Project Id</param>
        /// <param name="note">Project Note information</param>
        /// <returns>Task<Response></returns>
        public async Task<Response> CreateNoteAsync(int? id, ProjectNote note)
        {
            // verify the required parameters are set
            if (id == null ||
                note == null)
            {
                var missingParams = new List<string>();
                if (id == null) missingParams.Add("id");
                if (note == null) missingParams.Add("note");
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            }

            // Text is the only field checked here. An empty string passes, and only null is
            // refused before sending.
            var missingFields = new List<string>();
            if (note.Text == null) missingFields.Add("Text");

            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required field(s) for note: " + string.Join(",", missingFields));
            }

            var path = "/project/projects/{id}/notes";

            var method = "POST";

            path = path.Replace("{id}", id.ToString());

            // The note is sent as the body, with its Id and ProjectId included as they are set.
            var postBody = note;
            Response result = await _apiClient.InvokeAPIAsync(path, method, null, postBody);
            return result;
        }

        /// <summary>
        /// Blocking wrapper over CreateNoteAsync.
        /// </summary>
        public Response CreateNote(int? id, ProjectNote note)
        {
            return CreateNoteAsync(id, note).Result;
        }
        /// <summary>
        /// This method returns the number of current notes that are active.
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call.</exception>
        /// <param name="id">Project id</param>
        /// <param name="conditions">Optional. Query Project Note Count with conditions</param>
        /// <returns>Task<Response></returns>
        public async Task<Response> GetNotesCountAsync(int? id, string conditions = null)
        {
            // verify the required parameter 'id' is set
            if (id == null)
            {
                // generate a list of all missing parameters
                var missingParams = new List<string>();
                if (id == null) missingParams.Add("id");
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            }

            // The fixed "count" segment follows the project id. The count route accepts only a
            // conditions filter, with no paging.
            var path = "/project/projects/{id}/notes/count";

            var method = "GET";

            var queryParams = new Dictionary<String, String>();
            object postBody = null;

            path = path.Replace("{id}", id.ToString());

            // Without conditions the request carries an empty query dictionary rather than null.
            if (conditions != null) queryParams.Add("conditions", conditions.ToString()); // query parameter
            Response result = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return result;
        }

        /// <summary>
        /// Blocking wrapper over GetNotesCountAsync.
        /// </summary>
        public Response GetNotesCount(int? id, string conditions = null)
        {
            return GetNotesCountAsync(id, conditions).Result;
        }
        /// <summary>
        /// This method returns a note based on note id.
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call.</exception>
        /// <param name="id">Project id</param>
        /// <param name="noteId">Project note id</param>
        /// <returns>Task<Response></returns>
        public async Task<Response> GetNoteByIdAsync(int? id, int? noteId)
        {
            // verify the required parameters are set
            if (id == null ||
                noteId == null)
            {
                // Reports every missing id at once, for example "id,noteId".
                var missingParams = new List<string>();
                if (id == null) missingParams.Add("id");
                if (noteId == null) missingParams.Add("noteId");
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            }

            var path = "/project/projects/{id}/notes/{noteId}";

            var method = "GET";

            object postBody = null;

            path = path.Replace("{id}", id.ToString());
            // noteId is known non-null after the check, so the path never holds the literal
            // placeholder.
            path = path.Replace("{noteId}", noteId.ToString());

            Response result = await _apiClient.InvokeAPIAsync(path, method, null, postBody);
            return result;
        }

        /// <summary>
        /// Blocking wrapper over GetNoteByIdAsync.
        /// </summary>
        public Response GetNoteById(int? id, int? noteId)
        {
            return GetNoteByIdAsync(id, noteId).Result;
        }
        /// <summary>
        /// This method replaces a note based on note id.
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call.</exception>
        /// <param name="id">Project Id</param>
        /// <param name="noteId">Project Note Id</param>
        /// <param name="note">Project Note information</param>
        /// <returns>Task<Response></returns>
        public async Task<Response> ReplaceNoteByIdAsync(int? id, int? noteId, ProjectNote note)
        {
            // verify the required parameters are set
            if (id == null ||
                noteId == null ||
                note == null)
            {
                // A replace needs all three: both ids for the path and the full note for the body.
                var missingParams = new List<string>();
                if (id == null) missingParams.Add("id");
                if (noteId == null) missingParams.Add("noteId");
                if (note == null) missingParams.Add("note");
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            }

            // A replacement carries the whole note, so the same Text requirement as create
            // applies.
            var missingFields = new List<string>();
            if (note.Text == null) missingFields.Add("Text");

            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required field(s) for note: " + string.Join(",", missingFields));
            }

            var path = "/project/projects/{id}/notes/{noteId}";

            // PUT sends the whole note, and any fields left null are dropped from the body when it
            // is serialized.
            var method = "PUT";

            path = path.Replace("{id}", id.ToString());
            path = path.Replace("{noteId}", noteId.ToString());

            var postBody = note;
            Response result = await _apiClient.InvokeAPIAsync(path, method, null, postBody);
            return result;
        }

        /// <summary>
        /// Blocking wrapper over ReplaceNoteByIdAsync.
        /// </summary>
        public Response ReplaceNoteById(int? id, int? noteId, ProjectNote note)
        {
            return ReplaceNoteByIdAsync(id, noteId, note).Result;
        }
        /// <summary>
        /// This method deletes a project note.
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call.</exception>
        /// <param name="id">Project id</param>
        /// <param name="noteId">Project note id</param>
        /// <returns>Task<Response></returns>
        public async Task<Response> DeleteNoteByIdAsync(int? id, int? noteId)
        {
            // verify the required parameters are set
            if (id == null ||
                noteId == null)
            {
                // Both ids are required so that a delete never targets a partial path.
                var missingParams = new List<string>();
                if (id == null) missingParams.Add("id");
                if (noteId == null) missingParams.Add("noteId");
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            }

            var path = "/project/projects/{id}/notes/{noteId}";

            var method = "DELETE";

            object postBody = null;

            path = path.Replace("{id}", id.ToString());
            path = path.Replace("{noteId}", noteId.ToString());

            Response result = await _apiClient.InvokeAPIAsync(path, method, null, postBody);
            return result;
        }

        /// <summary>
        /// Blocking wrapper over DeleteNoteByIdAsync.
        /// </summary>
        public Response DeleteNoteById(int? id, int? noteId)
        {
            return DeleteNoteByIdAsync(id, noteId).Result;
        }
        /// <summary>
        /// This method updates a project note.
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call.</exception>
        /// <param name="id">Project id</param>
        /// <param name="noteId">Project note id</param>
        /// <param name="operations">Patch Operation</param>
        /// <returns>Task<Response></returns>
        public async Task<Response> UpdateNoteByIdAsync(int? id, int? noteId, IList<PatchOperation> operations)
        {
            // verify the required parameters are set
            if (id == null ||
                noteId == null ||
                operations == null)
            {
                // operations must not be null, but an empty list passes this check and is sent as
                // is.
                var missingParams = new List<string>();
                if (id == null) missingParams.Add("id");
                if (noteId == null) missingParams.Add("noteId");
                if (operations == null) missingParams.Add("operations");
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            }

            var path = "/project/projects/{id}/notes/{noteId}";

            // PATCH sends only the listed operations, unlike the PUT replace, so the Text check is
            // not applied here.
            var method = "PATCH";

            object postBody = null;

            path = path.Replace("{id}", id.ToString());
            path = path.Replace("{noteId}", noteId.ToString());

            // The operation list itself becomes the request body.
            postBody = operations;
            Response result = await _apiClient.InvokeAPIAsync(path, method, null, postBody);
            return result;
        }

        /// <summary>
        /// Blocking wrapper over UpdateNoteByIdAsync. Failures surface wrapped in an
        /// AggregateException.
        /// </summary>
        public Response UpdateNoteById(int? id, int? noteId, IList<PatchOperation> operations)
        {
            return UpdateNoteByIdAsync(id, noteId, operations).Result;
        }
    }
}
