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
    /// Project Contacts API.
    /// </summary>
    public class ProjectContactsApi : IProjectContactsApi
    {

        /// <summary>
        /// Every call is sent through this client, and the constructor does not check it for null.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProjectContactsApi"/> class
        /// using ApiClient.
        /// </summary>
        /// <param name="apiClient"> an instance of ApiClient.</param>
        /// <returns></returns>
        public ProjectContactsApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }
        /// <summary>
        /// This method returns a list of contacts attached to the project.
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call.</exception>
        /// <param name="id">Project id</param>
        /// <param name="conditions">Optional. Query project Contacts with conditions</param>
        /// <param name="orderBy">Optional. Comma-delimited list of columns to aggregate by</param>
        /// <param name="childconditions">Optional. Query child record conditions</param>
        /// <param name="customfieldconditions">Optional. Query custom field conditions</param>
        /// <param name="page">Optional. Page number</param>
        /// <param name="pageSize">Optional. Number of results to return per page (500 is default)</param>
        /// <returns>Task<Response></returns>
        public async Task<Response> GetContactsAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // verify the required parameter 'id' is set
            if (id == null)
            {
                // generate a list of all missing parameters
                var missingParams = new List<string>();
                // The enclosing check already proved id is null, so this list always holds exactly
                // "id".
                if (id == null) missingParams.Add("id");
                // Raised on the client before any request, using the HTTP 400 status to match a
                // server-side bad request.
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            }

            var path = "/project/projects/{id}/contacts";

            var method = "GET";

            var queryParams = new Dictionary<String, String>();
            object postBody = null;

            // id is known non-null here, so its integer text goes into the path.
            path = path.Replace("{id}", id.ToString());

            // Only parameters that were supplied are added, so an omitted filter is left to the
            // server's default rather than sent empty.
            if (conditions != null) queryParams.Add("conditions", conditions.ToString()); // query parameter
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString()); // query parameter
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString()); // query parameter
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString()); // query parameter
            if (page != null) queryParams.Add("page", page.ToString()); // query parameter
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString()); // query parameter
            // GET sends no body, so postBody stays null.
            Response result = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return result;
        }

        /// <summary>
        /// Blocks on the async call through .Result. Any failure reaches the caller wrapped in an
        /// AggregateException rather than as a bare ApiException.
        /// </summary>
        public Response GetContacts(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            return GetContactsAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }
        /// <summary>
        /// This method adds a contact to a project.
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call.</exception>
        /// <param name="id">Project Id</param>
        /// <param name="contact">Project Contact information</param>
        /// <returns>Task<Response></returns>
        public async Task<Response> CreateContactAsync(int? id, ProjectContact contact)
        {
            // verify the required parameters are set
            if (id == null ||
                contact == null)
            {
                // Collects every missing name before throwing, so a call with both arguments null
                // reports "id,contact" in one message.
                var missingParams = new List<string>();
                if (id == null) missingParams.Add("id");
                if (contact == null) missingParams.Add("contact");
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            }

            // Beyond the argument checks, the body must carry its Contact field. The request is
            // refused locally before any network call.
            var missingFields = new List<string>();
            if (contact.Contact == null) missingFields.Add("Contact");

            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required field(s) for contact: " + string.Join(",", missingFields));
            }

            var path = "/project/projects/{id}/contacts";

            var method = "POST";

            path = path.Replace("{id}", id.ToString());

            // The contact object is handed to the client as is, and the client serializes it.
            var postBody = contact;
            // A POST takes no query string, so null is passed for the query parameters.
            Response result = await _apiClient.InvokeAPIAsync(path, method, null, postBody);
            return result;
        }

        /// <summary>
        /// Blocking wrapper over CreateContactAsync. Failures surface wrapped in an
        /// AggregateException.
        /// </summary>
        public Response CreateContact(int? id, ProjectContact contact)
        {
            return CreateContactAsync(id, contact).Result;
        }
        /// <summary>
        /// This method returns a contact based on contact id.
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call.</exception>
        /// <param name="id">Project id</param>
        /// <param name="contactId">Project contact id</param>
        /// <returns>Task<Response></returns>
        public async Task<Response> GetContactByIdAsync(int? id, int? contactId)
        {
            // verify the required parameters are set
            if (id == null ||
                contactId == null)
            {
                // Both ids are checked together so that one error names every missing one.
                var missingParams = new List<string>();
                if (id == null) missingParams.Add("id");
                if (contactId == null) missingParams.Add("contactId");
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            }

            var path = "/project/projects/{id}/contacts/{contactId}";

            var method = "GET";

            object postBody = null;

            // Both placeholders are replaced in turn. A project id of 5 and a contact id of 9 give
            // "/project/projects/5/contacts/9".
            path = path.Replace("{id}", id.ToString());
            path = path.Replace("{contactId}", contactId.ToString());

            Response result = await _apiClient.InvokeAPIAsync(path, method, null, postBody);
            return result;
        }

        /// <summary>
        /// Blocking wrapper over GetContactByIdAsync.
        /// </summary>
        public Response GetContactById(int? id, int? contactId)
        {
            return GetContactByIdAsync(id, contactId).Result;
        }
        /// <summary>
        /// This method deletes a project contact.
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call.</exception>
        /// <param name="id">Project id</param>
        /// <param name="contactId">Project contact id</param>
        /// <returns>Task<Response></returns>
        public async Task<Response> DeleteContactByIdAsync(int? id, int? contactId)
        {
            // verify the required parameters are set
            if (id == null ||
                contactId == null)
            {
                // The same up-front check as the read call. A delete with a missing id never
                // reaches the server.
                var missingParams = new List<string>();
                if (id == null) missingParams.Add("id");
                if (contactId == null) missingParams.Add("contactId");
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            }

            var path = "/project/projects/{id}/contacts/{contactId}";

            var method = "DELETE";

            object postBody = null;

            path = path.Replace("{id}", id.ToString());
            path = path.Replace("{contactId}", contactId.ToString());

            // DELETE sends no body and no query parameters.
            Response result = await _apiClient.InvokeAPIAsync(path, method, null, postBody);
            return result;
        }

        /// <summary>
        /// Blocking wrapper over DeleteContactByIdAsync. Failures surface wrapped in an
        /// AggregateException.
        /// </summary>
        public Response DeleteContactById(int? id, int? contactId)
        {
            return DeleteContactByIdAsync(id, contactId).Result;
        }
    }
}
