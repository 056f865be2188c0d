using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using WelvoTo.VelriRen.Client.Company.Model;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Company.Api
{ 
    /// <summary>
    /// Wraps the contact-notes endpoints under /company/contacts/{id}/notes. Each call has an async
    /// form that does the work and a blocking form that waits on it, and every call goes through
    /// the one ApiClient given to the constructor.
    /// </summary>
    public class ContactNotesApi : IContactNotesApi
    {
		private ApiClient _apiClient;

		public ContactNotesApi(ApiClient apiClient)
        {
			_apiClient = apiClient;
		}
	  
		/// <summary>
		/// Get notes based on conditions.  Equivalent to the GET /company/contacts/{id}/notes API call.
		/// </summary>
		/// <exception cref="WelvoTo.VelriRen.Client.ApiException">Thrown when fails to make API call</exception>
		/// <param name="id">Parent id</param>
		/// <param name="conditions">Query conditions.  Available operators: =, !=, &gt;, &lt;, &gt;=, &lt;=, like (%), in (,), contains (~)</param>
		/// <param name="orderBy">Field and direction to order the results by.</param>
		/// <param name="childconditions">Conditions specifically for querying child arrays.</param>
		/// <param name="page">Results page you want to retrieve (0-based index).  Defaults to the first page.</param>
		/// <param name="pageSize">Number of results to return per page (Defaults to 25, Max is 1000).</param>
		/// <returns>Response</returns>
		public async Task<Response> GetNotesAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
			
			// verify required params are set
			List<string> requiredMissingParams = new List<string>();
			
			// The id is checked before anything is built, because a null id would turn "{id}" into
			// an empty segment and produce "/company/contacts//notes".
			if (id == null) {
				requiredMissingParams.Add("id");
			}
			// All missing required parameters are collected first and reported together as a 400
			// before any request is sent. For example, a null id gives "Missing required
			// parameter(s): id".
			if (requiredMissingParams.Count > 0) {
				throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", requiredMissingParams));
			}

			// create path and map variables
			var resourcePath = "/company/contacts/{id}/notes";
			// id is a non-null int here, so ToString gives plain digits. A negative id keeps its
			// minus sign in the path, and zero is sent as "0"; neither is rejected on the client.
			resourcePath = resourcePath.Replace("{id}", id.ToString());
			
			var method = "GET";

			Dictionary<string, string> queryParams = null;
			object bodyParam = null;

			// query params
			queryParams = new Dictionary<string, string>();
			// Only non-null filters are added, so an omitted filter is left to the server's
			// default. An empty string is not null, so it is still sent as an empty value.
			if (conditions != null) queryParams.Add("conditions", conditions.ToString());
			if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
			if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
			if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
			// page is 0-based, so page 2 with pageSize 25 asks for items 50 to 74. pageSize is not
			// checked against the documented maximum of 1000; a larger value is still sent.
			if (page != null) queryParams.Add("page", page.ToString());
			if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());

            // queryParams is always a dictionary here, possibly empty, and bodyParam is null for a
            // GET.
            var response = await _apiClient.InvokeAPIAsync(resourcePath, method, queryParams, bodyParam);

			return response;
        }
		
		/// <summary>
		/// Get notes based on conditions.  Equivalent to the GET /company/contacts/{id}/notes API call.
		/// </summary>
		/// <exception cref="WelvoTo.VelriRen.Client.ApiException">Thrown when fails to make API call</exception>
		/// <param name="id">Parent id</param>
		/// <param name="conditions">Query conditions.  Available operators: =, !=, &gt;, &lt;, &gt;=, &lt;=, like (%), in (,), contains (~)</param>
		/// <param name="orderBy">Field and direction to order the results by.</param>
		/// <param name="childconditions">Conditions specifically for querying child arrays.</param>
		/// <param name="page">Results page you want to retrieve (0-based index).  Defaults to the first page.</param>
		/// <param name="pageSize">Number of results to return per page (Defaults to 25, Max is 1000).</param>
		/// <returns>Response</returns>
		public Response GetNotes(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Blocks on .Result, so a failure inside the async call arrives wrapped in an
            // AggregateException rather than as a bare ApiException. Called from a thread with a
            // single-threaded synchronization context, this wait can deadlock if the awaited call
            // needs to resume on that thread.
            return GetNotesAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

		/// <summary>
		/// Create a note.  Equivalent to the POST /company/contacts/{id}/notes API call.
		/// </summary>
		/// <exception cref="WelvoTo.VelriRen.Client.ApiException">Thrown when fails to make API call</exception>
		/// <param name="id">Parent id</param>
		/// <param name="contactNote"></param>
		/// <returns>Response</returns>
		public async Task<Response> CreateNoteAsync(int? id, ContactNote contactNote)
        {
			
			// verify required params are set
			List<string> requiredMissingParams = new List<string>();
			
			if (id == null) {
				requiredMissingParams.Add("id");
			}
			// contactNote must be checked before the model check below dereferences it.
			if (contactNote == null) {
				requiredMissingParams.Add("contactNote");
			}
			if (requiredMissingParams.Count > 0) {
				throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", requiredMissingParams));
			}

			// verify required model params are set
			requiredMissingParams = new List<string>();
			// The model check only runs once both parameters are present, so a null contactNote
			// never reaches this dereference. Only Text is required here, and only null counts as
			// missing; an empty Text passes.
			if (contactNote.Text == null) {
				requiredMissingParams.Add("Text");
			}
			if (requiredMissingParams.Count > 0) {
				throw new ApiException(400, "Missing required field(s) for contactNote: " + String.Join(",", requiredMissingParams));
			}

			// create path and map variables
			var resourcePath = "/company/contacts/{id}/notes";
			resourcePath = resourcePath.Replace("{id}", id.ToString());
			
			var method = "POST";

			Dictionary<string, string> queryParams = null;
			object bodyParam = null;


			// The note object itself is passed as the body, and ApiClient is left to serialize it.
			bodyParam = contactNote;
            var response = await _apiClient.InvokeAPIAsync(resourcePath, method, queryParams, bodyParam);

			return response;
        }
		
		/// <summary>
		/// Create a note.  Equivalent to the POST /company/contacts/{id}/notes API call.
		/// </summary>
		/// <exception cref="WelvoTo.VelriRen.Client.ApiException">Thrown when fails to make API call</exception>
		/// <param name="id">Parent id</param>
		/// <param name="contactNote"></param>
		/// <returns>Response</returns>
		public Response CreateNote(int? id, ContactNote contactNote)
        {
            // Blocking form; an ApiException from validation comes wrapped in an
            // AggregateException here, not thrown directly.
            return CreateNoteAsync(id, contactNote).Result;
        }

		/// <summary>
		/// Number of notes that match to their conditions.  Equivalent to the GET /company/contacts/{id}/notes/count API call.
		/// </summary>
		/// <exception cref="WelvoTo.VelriRen.Client.ApiException">Thrown when fails to make API call</exception>
		/// <param name="id">Parent id</param>
		/// <param name="conditions">Query conditions.  Available operators: =, !=, &gt;, &lt;, &gt;=, &lt;=, like (%), in (,), contains (~)</param>
		/// <returns>Response</returns>
		public async Task<Response> GetNotesCountAsync(int? id, string conditions = null)
        {
			
			// verify required params are set
			List<string> requiredMissingParams = new List<string>();
			
			if (id == null) {
				requiredMissingParams.Add("id");
			}
			if (requiredMissingParams.Count > 0) {
				throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", requiredMissingParams));
			}

			// create path and map variables
			var resourcePath = "/company/contacts/{id}/notes/count";
			// The literal "/count" segment comes after the id, so this call asks for a match count
			// rather than the notes themselves.
			resourcePath = resourcePath.Replace("{id}", id.ToString());
			
			var method = "GET";

			Dictionary<string, string> queryParams = null;
			object bodyParam = null;

			// query params
			queryParams = new Dictionary<string, string>();
			if (conditions != null) queryParams.Add("conditions", conditions.ToString());

            var response = await _apiClient.InvokeAPIAsync(resourcePath, method, queryParams, bodyParam);

			return response;
        }
		
		/// <summary>
		/// Number of notes that match to their conditions.  Equivalent to the GET /company/contacts/{id}/notes/count API call.
		/// </summary>
		/// <exception cref="WelvoTo.VelriRen.Client.ApiException">Thrown when fails to make API call</exception>
		/// <param name="id">Parent id</param>
		/// <param name="conditions">Query conditions.  Available operators: =, !=, &gt;, &lt;, &gt;=, &lt;=, like (%), in (,), contains (~)</param>
		/// <returns>Response</returns>
		public Response GetNotesCount(int? id, string conditions = null)
        {
            return GetNotesCountAsync(id, conditions).Result;
        }

		/// <summary>
		/// Get a note by id.  Equivalent to the GET /company/contacts/{id}/notes/{noteId} API call.
		/// </summary>
		/// <exception cref="WelvoTo.VelriRen.Client.ApiException">Thrown when fails to make API call</exception>
		/// <param name="id">Parent id</param>
		/// <param name="noteId">noteId id</param>
		/// <returns>Response</returns>
		public async Task<Response> GetNoteByIdAsync(int? id, int? noteId)
        {
			
			// verify required params are set
			List<string> requiredMissingParams = new List<string>();
			
			if (id == null) {
				requiredMissingParams.Add("id");
			}
			if (noteId == null) {
				requiredMissingParams.Add("noteId");
			}
			if (requiredMissingParams.Count > 0) {
				throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", requiredMissingParams));
			}

			// create path and map variables
			var resourcePath = "/company/contacts/{id}/notes/{noteId}";
			// Both placeholders are replaced in turn; their names do not overlap, so the order of
			// the two replacements does not matter.
			resourcePath = resourcePath.Replace("{id}", id.ToString());
			resourcePath = resourcePath.Replace("{noteId}", noteId.ToString());
			
			var method = "GET";

			Dictionary<string, string> queryParams = null;
			object bodyParam = null;


            var response = await _apiClient.InvokeAPIAsync(resourcePath, method, queryParams, bodyParam);

			return response;
        }
		
		/// <summary>
		/// Get a note by id.  Equivalent to the GET /company/contacts/{id}/notes/{noteId} API call.
		/// </summary>
		/// <exception cref="WelvoTo.VelriRen.Client.ApiException">Thrown when fails to make API call</exception>
		/// <param name="id">Parent id</param>
		/// <param name="noteId">noteId id</param>
		/// <returns>Response</returns>
		public Response GetNoteById(int? id, int? noteId)
        {
            return GetNoteByIdAsync(id, noteId).Result;
        }

		/// <summary>
		/// Updates the entire note.  Equivalent to the PUT /company/contacts/{id}/notes/{noteId} API call.
		/// </summary>
		/// <exception cref="WelvoTo.VelriRen.Client.ApiException">Thrown when fails to make API call</exception>
		/// <param name="id">Parent id</param>
		/// <param name="noteId">noteId id</param>
		/// <param name="contactNote"></param>
		/// <returns>Response</returns>
		public async Task<Response> ReplaceNoteByIdAsync(int? id, int? noteId, ContactNote contactNote)
        {
			
			// verify required params are set
			List<string> requiredMissingParams = new List<string>();
			
			if (id == null) {
				requiredMissingParams.Add("id");
			}
			if (noteId == null) {
				requiredMissingParams.Add("noteId");
			}
			if (contactNote == null) {
				requiredMissingParams.Add("contactNote");
			}
			if (requiredMissingParams.Count > 0) {
				throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", requiredMissingParams));
			}

			// verify required model params are set
			requiredMissingParams = new List<string>();
			// A PUT replaces the whole note, so it is held to the same required-Text rule as
			// create.
			if (contactNote.Text == null) {
				requiredMissingParams.Add("Text");
			}
			if (requiredMissingParams.Count > 0) {
				throw new ApiException(400, "Missing required field(s) for contactNote: " + String.Join(",", requiredMissingParams));
			}

			// create path and map variables
			var resourcePath = "/company/contacts/{id}/notes/{noteId}";
			resourcePath = resourcePath.Replace("{id}", id.ToString());
			resourcePath = resourcePath.Replace("{noteId}", noteId.ToString());
			
			var method = "PUT";

			Dictionary<string, string> queryParams = null;
			object bodyParam = null;


			bodyParam = contactNote;
            var response = await _apiClient.InvokeAPIAsync(resourcePath, method, queryParams, bodyParam);

			return response;
        }
		
		/// <summary>
		/// Updates the entire note.  Equivalent to the PUT /company/contacts/{id}/notes/{noteId} API call.
		/// </summary>
		/// <exception cref="WelvoTo.VelriRen.Client.ApiException">Thrown when fails to make API call</exception>
		/// <param name="id">Parent id</param>
		/// <param name="noteId">noteId id</param>
		/// <param name="contactNote"></param>
		/// <returns>Response</returns>
		public Response ReplaceNoteById(int? id, int? noteId, ContactNote contactNote)
        {
            return ReplaceNoteByIdAsync(id, noteId, contactNote).Result;
        }

		/// <summary>
		/// Deletes the note.  Equivalent to the DELETE /company/contacts/{id}/notes/{noteId} API call.
		/// </summary>
		/// <exception cref="WelvoTo.VelriRen.Client.ApiException">Thrown when fails to make API call</exception>
		/// <param name="id">Parent id</param>
		/// <param name="noteId">noteId id</param>
		/// <returns>Response</returns>
		public async Task<Response> DeleteNoteByIdAsync(int? id, int? noteId)
        {
			
			// verify required params are set
			List<string> requiredMissingParams = new List<string>();
			
			if (id == null) {
				requiredMissingParams.Add("id");
			}
			if (noteId == null) {
				requiredMissingParams.Add("noteId");
			}
			if (requiredMissingParams.Count > 0) {
				throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", requiredMissingParams));
			}

			// create path and map variables
			var resourcePath = "/company/contacts/{id}/notes/{noteId}";
			resourcePath = resourcePath.Replace("{id}", id.ToString());
			resourcePath = resourcePath.Replace("{noteId}", noteId.ToString());
			
			var method = "DELETE";

			Dictionary<string, string> queryParams = null;
			object bodyParam = null;


            var response = await _apiClient.InvokeAPIAsync(resourcePath, method, queryParams, bodyParam);

			return response;
        }
		
		/// <summary>
		/// Deletes the note.  Equivalent to the DELETE /company/contacts/{id}/notes/{noteId} API call.
		/// </summary>
		/// <exception cref="WelvoTo.VelriRen.Client.ApiException">Thrown when fails to make API call</exception>
		/// <param name="id">Parent id</param>
		/// <param name="noteId">noteId id</param>
		/// <returns>Response</returns>
		public Response DeleteNoteById(int? id, int? noteId)
        {
            return DeleteNoteByIdAsync(id, noteId).Result;
        }

		/// <summary>
		/// Updates an attribute of the note.  Equivalent to the PATCH /company/contacts/{id}/notes/{noteId} API call.
		/// </summary>
		/// <exception cref="WelvoTo.VelriRen.Client.ApiException">Thrown when fails to make API call</exception>
		/// <param name="id">Parent id</param>
		/// <param name="noteId">noteId id</param>
		/// <param name="operations">JSON array containing one to many operation objects defining the updates to apply to specified instance.</param>
		/// <returns>Response</returns>
		public async Task<Response> UpdateNoteByIdAsync(int? id, int? noteId, IList<PatchOperation> operations)
        {
			
			// verify required params are set
			List<string> requiredMissingParams = new List<string>();
			
			if (id == null) {
				requiredMissingParams.Add("id");
			}
			if (noteId == null) {
				requiredMissingParams.Add("noteId");
			}
			// A null list is rejected, but an empty list passes and is sent as-is, even though the
			// documentation asks for at least one operation.
			if (operations == null) {
				requiredMissingParams.Add("operations");
			}
			if (requiredMissingParams.Count > 0) {
				throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", requiredMissingParams));
			}

			// create path and map variables
			var resourcePath = "/company/contacts/{id}/notes/{noteId}";
			resourcePath = resourcePath.Replace("{id}", id.ToString());
			resourcePath = resourcePath.Replace("{noteId}", noteId.ToString());
			
			var method = "PATCH";

			Dictionary<string, string> queryParams = null;
			object bodyParam = null;


			// The operation list becomes the PATCH body, and query parameters stay null.
			bodyParam = operations;
            var response = await _apiClient.InvokeAPIAsync(resourcePath, method, queryParams, bodyParam);

			return response;
        }
		
		/// <summary>
		/// Updates an attribute of the note.  Equivalent to the PATCH /company/contacts/{id}/notes/{noteId} API call.
		/// </summary>
		/// <exception cref="WelvoTo.VelriRen.Client.ApiException">Thrown when fails to make API call</exception>
		/// <param name="id">Parent id</param>
		/// <param name="noteId">noteId id</param>
		/// <param name="operations">JSON array containing one to many operation objects defining the updates to apply to specified instance.</param>
		/// <returns>Response</returns>
		public Response UpdateNoteById(int? id, int? noteId, IList<PatchOperation> operations)
        {
            return UpdateNoteByIdAsync(id, noteId, operations).Result;
        }
    }
}
