/*
 * Wraps the contact sub-collection of one opportunity. Each async method checks that the parent
 * opportunity id is not null, and for single-contact calls the contact id too, writes them into
 * the path, and passes the verb, query map and body to the shared ApiClient. Every path starts
 * from the parent id, so no contact call can be made without naming its opportunity. Missing
 * required arguments are listed together in one ApiException with 400 before any request is sent.
 * Each async method has a blocking twin, and responses are returned as the client gives them.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Sales.Model;

namespace WelvoTo.VelriRen.Client.Sales.Api
{
    /// <summary>
    /// Contacts of one opportunity, at /sales/opportunities/{id}/contacts.
    /// </summary>
    public class OpportunityContactsApi : IOpportunityContactsApi
    {
        /// <summary>
        /// This is the one client all methods send through, and it is assigned only in the
        /// constructor.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="OpportunityContactsApi"/> class using an ApiClient.
        /// </summary>
        public OpportunityContactsApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Lists the opportunity contacts, a page at a time.
        /// </summary>
        public async Task<Response> GetContactsAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Even listing needs the parent id, because the collection sits under one opportunity.
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/{id}/contacts";
            // With id 7 the path becomes /sales/opportunities/7/contacts.
            path = path.Replace("{id}", id.ToString());
            // Filter and paging entries work as in the top-level opportunity list: only non-null
            // arguments are added.
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        /// <summary>
        /// Blocking wrapper over GetContactsAsync.
        /// </summary>
        public Response GetContacts(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Task.Result blocks, so a missing id reaches the caller as an AggregateException that
            // wraps the ApiException.
            return GetContactsAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// Creates an opportunity contact.
        /// </summary>
        public async Task<Response> CreateContactAsync(int? id, OpportunityContact opportunityContact)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            // Both the parent id and the contact body are required. If both are null, the message
            // lists id,opportunityContact.
            if (opportunityContact == null) missingParams.Add("opportunityContact");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/{id}/contacts";
            path = path.Replace("{id}", id.ToString());
            // The new contact is posted to the collection path, not to a single-contact path.
            return await _apiClient.InvokeAPIAsync(path, "POST", null, opportunityContact);
        }

        /// <summary>
        /// Blocking wrapper over CreateContactAsync.
        /// </summary>
        public Response CreateContact(int? id, OpportunityContact opportunityContact)
        {
            return CreateContactAsync(id, opportunityContact).Result;
        }

        /// <summary>
        /// Counts the opportunity contacts.
        /// </summary>
        public async Task<Response> GetContactsCountAsync(int? id, string conditions = null)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // Counting is scoped to one opportunity and accepts only a conditions filter, with no
            // paging or custom-field filter.
            var path = "/sales/opportunities/{id}/contacts/count";
            path = path.Replace("{id}", id.ToString());
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        /// <summary>
        /// Blocking wrapper over GetContactsCountAsync.
        /// </summary>
        public Response GetContactsCount(int? id, string conditions = null)
        {
            return GetContactsCountAsync(id, conditions).Result;
        }

        /// <summary>
        /// Reads one opportunity contact.
        /// </summary>
        public async Task<Response> GetContactByIdAsync(int? id, int? contactId)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (contactId == null) missingParams.Add("contactId");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/{id}/contacts/{contactId}";
            // String.Replace matches ordinally and case-sensitively, and {id} does not occur
            // inside {contactId}, so the two replacements don't interfere and their order doesn't
            // matter. For example, id 7 and contactId 3 give /sales/opportunities/7/contacts/3.
            path = path.Replace("{id}", id.ToString());
            path = path.Replace("{contactId}", contactId.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", null, null);
        }

        /// <summary>
        /// Blocking wrapper over GetContactByIdAsync. It waits on Task.Result, so argument errors
        /// come back wrapped in an AggregateException.
        /// </summary>
        public Response GetContactById(int? id, int? contactId)
        {
            return GetContactByIdAsync(id, contactId).Result;
        }

        /// <summary>
        /// Replaces one opportunity contact.
        /// </summary>
        public async Task<Response> ReplaceContactByIdAsync(int? id, int? contactId, OpportunityContact opportunityContact)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (contactId == null) missingParams.Add("contactId");
            // Three required arguments are checked in the order id, contactId, opportunityContact,
            // and that order fixes the order of names in the message.
            if (opportunityContact == null) missingParams.Add("opportunityContact");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/{id}/contacts/{contactId}";
            path = path.Replace("{id}", id.ToString());
            path = path.Replace("{contactId}", contactId.ToString());
            // PUT sends the whole contact model to the single-contact path.
            return await _apiClient.InvokeAPIAsync(path, "PUT", null, opportunityContact);
        }

        /// <summary>
        /// Blocking wrapper over ReplaceContactByIdAsync.
        /// </summary>
        public Response ReplaceContactById(int? id, int? contactId, OpportunityContact opportunityContact)
        {
            return ReplaceContactByIdAsync(id, contactId, opportunityContact).Result;
        }

        /// <summary>
        /// Deletes one opportunity contact.
        /// </summary>
        public async Task<Response> DeleteContactByIdAsync(int? id, int? contactId)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (contactId == null) missingParams.Add("contactId");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/{id}/contacts/{contactId}";
            path = path.Replace("{id}", id.ToString());
            path = path.Replace("{contactId}", contactId.ToString());
            // Delete needs both ids but sends no query and no body.
            return await _apiClient.InvokeAPIAsync(path, "DELETE", null, null);
        }

        /// <summary>
        /// Blocking wrapper over DeleteContactByIdAsync.
        /// </summary>
        public Response DeleteContactById(int? id, int? contactId)
        {
            return DeleteContactByIdAsync(id, contactId).Result;
        }

        /// <summary>
        /// Applies the patch operations to one opportunity contact.
        /// </summary>
        public async Task<Response> UpdateContactByIdAsync(int? id, int? contactId, IList<PatchOperation> operations)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (contactId == null) missingParams.Add("contactId");
            // An empty operations list is not null, so it passes; only a null list is rejected.
            if (operations == null) missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/{id}/contacts/{contactId}";
            path = path.Replace("{id}", id.ToString());
            path = path.Replace("{contactId}", contactId.ToString());
            // The operations list is the PATCH body, on the same path as PUT and DELETE.
            return await _apiClient.InvokeAPIAsync(path, "PATCH", null, operations);
        }

        /// <summary>
        /// Blocking wrapper over UpdateContactByIdAsync.
        /// </summary>
        public Response UpdateContactById(int? id, int? contactId, IList<PatchOperation> operations)
        {
            // Waits synchronously until the patch request finishes.
            return UpdateContactByIdAsync(id, contactId, operations).Result;
        }
    }
}
