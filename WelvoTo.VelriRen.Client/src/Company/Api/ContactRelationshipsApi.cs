using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using WelvoTo.VelriRen.Client.Company.Model;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Company.Api
{ 
    /// <summary>
    /// Wraps the contact relationship-type endpoints under /company/contacts/relationships. These
    /// are top-level resources, so the list, count and create calls take no parent id and do no
    /// required-parameter check.
    /// </summary>
    public class ContactRelationshipsApi : IContactRelationshipsApi
    {
		private ApiClient _apiClient;

		public ContactRelationshipsApi(ApiClient apiClient)
        {
			_apiClient = apiClient;
		}
	  
		/// <summary>
		/// Get relationships by conditions.  Equivalent to the GET /company/contacts/relationships API call.
		/// </summary>
		/// <exception cref="WelvoTo.VelriRen.Client.ApiException">Thrown when fails to make API call</exception>
		/// <param name="conditions">Query conditions.  Available operators: =, !=, &gt;, &lt;, &gt;=, &lt;=, like (%), in (,), contains (~)</param>
		/// <param name="orderBy">Field and direction to order the results by.</param>
		/// <param name="childconditions">Conditions specifically for querying child arrays.</param>
		/// <param name="page">Results page you want to retrieve (0-based index).  Defaults to the first page.</param>
		/// <param name="pageSize">Number of results to return per page (Defaults to 25, Max is 1000).</param>
		/// <returns>Response</returns>
		public async Task<Response> GetRelationshipsAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
			
			// create path and map variables
			var resourcePath = "/company/contacts/relationships";
			
			// The path has no placeholders, so no parameters are required and no request is
			// rejected before it is sent.
			var method = "GET";

			Dictionary<string, string> queryParams = null;
			object bodyParam = null;

			// query params
			queryParams = new Dictionary<string, string>();
			if (conditions != null) queryParams.Add("conditions", conditions.ToString());
			if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
			if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
			if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
			// page is 0-based; page 0 with pageSize 1000 returns at most the first 1000
			// relationships. pageSize is not range-checked on the client.
			if (page != null) queryParams.Add("page", page.ToString());
			if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());

            var response = await _apiClient.InvokeAPIAsync(resourcePath, method, queryParams, bodyParam);

			return response;
        }
		
		/// <summary>
		/// Get relationships by conditions.  Equivalent to the GET /company/contacts/relationships API call.
		/// </summary>
		/// <exception cref="WelvoTo.VelriRen.Client.ApiException">Thrown when fails to make API call</exception>
		/// <param name="conditions">Query conditions.  Available operators: =, !=, &gt;, &lt;, &gt;=, &lt;=, like (%), in (,), contains (~)</param>
		/// <param name="orderBy">Field and direction to order the results by.</param>
		/// <param name="childconditions">Conditions specifically for querying child arrays.</param>
		/// <param name="page">Results page you want to retrieve (0-based index).  Defaults to the first page.</param>
		/// <param name="pageSize">Number of results to return per page (Defaults to 25, Max is 1000).</param>
		/// <returns>Response</returns>
		public Response GetRelationships(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Blocks on the async call, so errors surface as an AggregateException and the same
            // synchronization-context deadlock risk applies.
            return GetRelationshipsAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

		/// <summary>
		/// Create a relationship.  Equivalent to the POST /company/contacts/relationships API call.
		/// </summary>
		/// <exception cref="WelvoTo.VelriRen.Client.ApiException">Thrown when fails to make API call</exception>
		/// <param name="contactRelationship"></param>
		/// <returns>Response</returns>
		public async Task<Response> CreateRelationshipAsync(ContactRelationship contactRelationship)
        {
			
			// verify required params are set
			List<string> requiredMissingParams = new List<string>();
			
			// contactRelationship must be checked before its Name is read below.
			if (contactRelationship == null) {
				requiredMissingParams.Add("contactRelationship");
			}
			if (requiredMissingParams.Count > 0) {
				throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", requiredMissingParams));
			}

			// verify required model params are set
			requiredMissingParams = new List<string>();
			// Name is the only field required on the client, and only a null Name counts as
			// missing; an empty Name is sent.
			if (contactRelationship.Name == null) {
				requiredMissingParams.Add("Name");
			}
			if (requiredMissingParams.Count > 0) {
				throw new ApiException(400, "Missing required field(s) for contactRelationship: " + String.Join(",", requiredMissingParams));
			}

			// create path and map variables
			var resourcePath = "/company/contacts/relationships";
			
			var method = "POST";

			Dictionary<string, string> queryParams = null;
			object bodyParam = null;


			// The relationship object is passed straight through as the request body for
			// serialization by ApiClient.
			bodyParam = contactRelationship;
            var response = await _apiClient.InvokeAPIAsync(resourcePath, method, queryParams, bodyParam);

			return response;
        }
		
		/// <summary>
		/// Create a relationship.  Equivalent to the POST /company/contacts/relationships API call.
		/// </summary>
		/// <exception cref="WelvoTo.VelriRen.Client.ApiException">Thrown when fails to make API call</exception>
		/// <param name="contactRelationship"></param>
		/// <returns>Response</returns>
		public Response CreateRelationship(ContactRelationship contactRelationship)
        {
            return CreateRelationshipAsync(contactRelationship).Result;
        }

		/// <summary>
		/// Number of Relationships that match to their conditions.  Equivalent to the GET /company/contacts/relationships/count API call.
		/// </summary>
		/// <exception cref="WelvoTo.VelriRen.Client.ApiException">Thrown when fails to make API call</exception>
		/// <param name="conditions">Query conditions.  Available operators: =, !=, &gt;, &lt;, &gt;=, &lt;=, like (%), in (,), contains (~)</param>
		/// <returns>Response</returns>
		public async Task<Response> GetRelationshipsCountAsync(string conditions = null)
        {
			
			// create path and map variables
			var resourcePath = "/company/contacts/relationships/count";
			
			var method = "GET";

			Dictionary<string, string> queryParams = null;
			object bodyParam = null;

			// query params
			queryParams = new Dictionary<string, string>();
			// An empty dictionary is sent when conditions is null, so the count covers every
			// relationship.
			if (conditions != null) queryParams.Add("conditions", conditions.ToString());

            var response = await _apiClient.InvokeAPIAsync(resourcePath, method, queryParams, bodyParam);

			return response;
        }
		
		/// <summary>
		/// Number of Relationships that match to their conditions.  Equivalent to the GET /company/contacts/relationships/count API call.
		/// </summary>
		/// <exception cref="WelvoTo.VelriRen.Client.ApiException">Thrown when fails to make API call</exception>
		/// <param name="conditions">Query conditions.  Available operators: =, !=, &gt;, &lt;, &gt;=, &lt;=, like (%), in (,), contains (~)</param>
		/// <returns>Response</returns>
		public Response GetRelationshipsCount(string conditions = null)
        {
            return GetRelationshipsCountAsync(conditions).Result;
        }

		/// <summary>
		/// Get a relationship by id.  Equivalent to the GET /company/contacts/relationships/{id} API call.
		/// </summary>
		/// <exception cref="WelvoTo.VelriRen.Client.ApiException">Thrown when fails to make API call</exception>
		/// <param name="id">Relationship id</param>
		/// <returns>Response</returns>
		public async Task<Response> GetRelationshipByIdAsync(int? id)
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
			var resourcePath = "/company/contacts/relationships/{id}";
			// Only a null id is rejected; zero and negative values go to the server unchanged.
			resourcePath = resourcePath.Replace("{id}", id.ToString());
			
			var method = "GET";

			Dictionary<string, string> queryParams = null;
			object bodyParam = null;


            var response = await _apiClient.InvokeAPIAsync(resourcePath, method, queryParams, bodyParam);

			return response;
        }
		
		/// <summary>
		/// Get a relationship by id.  Equivalent to the GET /company/contacts/relationships/{id} API call.
		/// </summary>
		/// <exception cref="WelvoTo.VelriRen.Client.ApiException">Thrown when fails to make API call</exception>
		/// <param name="id">Relationship id</param>
		/// <returns>Response</returns>
		public Response GetRelationshipById(int? id)
        {
            return GetRelationshipByIdAsync(id).Result;
        }

		/// <summary>
		/// Updates a relationship by id.  Equivalent to the PUT /company/contacts/relationships/{id} API call.
		/// </summary>
		/// <exception cref="WelvoTo.VelriRen.Client.ApiException">Thrown when fails to make API call</exception>
		/// <param name="id">Relationship id</param>
		/// <param name="contactRelationship"></param>
		/// <returns>Response</returns>
		public async Task<Response> ReplaceRelationshipByIdAsync(int? id, ContactRelationship contactRelationship)
        {
			
			// verify required params are set
			List<string> requiredMissingParams = new List<string>();
			
			if (id == null) {
				requiredMissingParams.Add("id");
			}
			if (contactRelationship == null) {
				requiredMissingParams.Add("contactRelationship");
			}
			if (requiredMissingParams.Count > 0) {
				throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", requiredMissingParams));
			}

			// verify required model params are set
			requiredMissingParams = new List<string>();
			// A full replace needs Name just as a create does, so a partial object with a null
			// Name fails before any request is sent.
			if (contactRelationship.Name == null) {
				requiredMissingParams.Add("Name");
			}
			if (requiredMissingParams.Count > 0) {
				throw new ApiException(400, "Missing required field(s) for contactRelationship: " + String.Join(",", requiredMissingParams));
			}

			// create path and map variables
			var resourcePath = "/company/contacts/relationships/{id}";
			resourcePath = resourcePath.Replace("{id}", id.ToString());
			
			var method = "PUT";

			Dictionary<string, string> queryParams = null;
			object bodyParam = null;


			bodyParam = contactRelationship;
            var response = await _apiClient.InvokeAPIAsync(resourcePath, method, queryParams, bodyParam);

			return response;
        }
		
		/// <summary>
		/// Updates a relationship by id.  Equivalent to the PUT /company/contacts/relationships/{id} API call.
		/// </summary>
		/// <exception cref="WelvoTo.VelriRen.Client.ApiException">Thrown when fails to make API call</exception>
		/// <param name="id">Relationship id</param>
		/// <param name="contactRelationship"></param>
		/// <returns>Response</returns>
		public Response ReplaceRelationshipById(int? id, ContactRelationship contactRelationship)
        {
            return ReplaceRelationshipByIdAsync(id, contactRelationship).Result;
        }

		/// <summary>
		/// Deletes a relationship by id.  Equivalent to the DELETE /company/contacts/relationships/{id} API call.
		/// </summary>
		/// <exception cref="WelvoTo.VelriRen.Client.ApiException">Thrown when fails to make API call</exception>
		/// <param name="id">Relationship id</param>
		/// <returns>Response</returns>
		public async Task<Response> DeleteRelationshipByIdAsync(int? id)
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
			var resourcePath = "/company/contacts/relationships/{id}";
			resourcePath = resourcePath.Replace("{id}", id.ToString());
			
			var method = "DELETE";

			Dictionary<string, string> queryParams = null;
			object bodyParam = null;


            var response = await _apiClient.InvokeAPIAsync(resourcePath, method, queryParams, bodyParam);

			return response;
        }
		
		/// <summary>
		/// Deletes a relationship by id.  Equivalent to the DELETE /company/contacts/relationships/{id} API call.
		/// </summary>
		/// <exception cref="WelvoTo.VelriRen.Client.ApiException">Thrown when fails to make API call</exception>
		/// <param name="id">Relationship id</param>
		/// <returns>Response</returns>
		public Response DeleteRelationshipById(int? id)
        {
            return DeleteRelationshipByIdAsync(id).Result;
        }

		/// <summary>
		/// Updates an attribute of a relationship.  Equivalent to the PATCH /company/contacts/relationships/{id} API call.
		/// </summary>
		/// <exception cref="WelvoTo.VelriRen.Client.ApiException">Thrown when fails to make API call</exception>
		/// <param name="id">Relationship id</param>
		/// <param name="operations">JSON array containing one to many operation objects defining the updates to apply to specified instance.</param>
		/// <returns>Response</returns>
		public async Task<Response> UpdateRelationshipByIdAsync(int? id, IList<PatchOperation> operations)
        {
			
			// verify required params are set
			List<string> requiredMissingParams = new List<string>();
			
			if (id == null) {
				requiredMissingParams.Add("id");
			}
			// An empty operations list passes this check and reaches the server.
			if (operations == null) {
				requiredMissingParams.Add("operations");
			}
			if (requiredMissingParams.Count > 0) {
				throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", requiredMissingParams));
			}

			// create path and map variables
			var resourcePath = "/company/contacts/relationships/{id}";
			resourcePath = resourcePath.Replace("{id}", id.ToString());
			
			var method = "PATCH";

			Dictionary<string, string> queryParams = null;
			object bodyParam = null;


			// The operation list is the whole PATCH body, and no query string is attached.
			bodyParam = operations;
            var response = await _apiClient.InvokeAPIAsync(resourcePath, method, queryParams, bodyParam);

			return response;
        }
		
		/// <summary>
		/// Updates an attribute of a relationship.  Equivalent to the PATCH /company/contacts/relationships/{id} API call.
		/// </summary>
		/// <exception cref="WelvoTo.VelriRen.Client.ApiException">Thrown when fails to make API call</exception>
		/// <param name="id">Relationship id</param>
		/// <param name="operations">JSON array containing one to many operation objects defining the updates to apply to specified instance.</param>
		/// <returns>Response</returns>
		public Response UpdateRelationshipById(int? id, IList<PatchOperation> operations)
        {
            return UpdateRelationshipByIdAsync(id, operations).Result;
        }
    }
}
