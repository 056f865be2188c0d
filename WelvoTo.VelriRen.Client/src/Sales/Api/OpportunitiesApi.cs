/*
 * Wraps each opportunity endpoint of the sales service in a pair of methods. The async method
 * checks its required arguments, builds the path and query map, and hands them, with an HTTP verb
 * and an optional body, to the shared ApiClient; the blocking twin waits on that task. Required
 * arguments are checked for null before anything is sent, and every missing name is reported
 * together in one ApiException carrying 400. Path placeholders are filled by plain string
 * replacement with the id's decimal text. The four conversion methods each POST a conversion
 * payload to a sub-path of one opportunity, and no method reads or reshapes the Response it
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Sales.Model;

namespace WelvoTo.VelriRen.Client.Sales.Api
{
    /// <summary>
    /// Opportunities at /sales/opportunities, and their conversion to a ticket, project, order or agreement.
    /// </summary>
    public class OpportunitiesApi : IOpportunitiesApi
    {
        /// <summary>
        /// Every request in this class goes through this client, and the constructor is the only
        /// place that assigns it, so an instance always uses the client it was built with.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="OpportunitiesApi"/> class using an ApiClient.
        /// </summary>
        public OpportunitiesApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Lists the opportunities, a page at a time.
        /// </summary>
        public async Task<Response> GetOpportunitiesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // The list endpoint has no placeholder, so no id is needed or checked.
            var path = "/sales/opportunities";
            // Only arguments the caller supplied become query entries. A null leaves its key out
            // entirely, while any non-null string, empty or not, is added as given.
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            // A nullable int prints its value, so page 3 with pageSize 25 adds the entries page=3
            // and pageSize=25.
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            // GET carries no body, so null fills the body slot, and the client's Response is
            // returned untouched.
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        /// <summary>
        /// Blocking wrapper over GetOpportunitiesAsync.
        /// </summary>
        public Response GetOpportunities(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Blocks on the async call through Task.Result, so any exception, including the
            // ApiException from argument checks, reaches the caller wrapped in an
            // AggregateException rather than bare.
            return GetOpportunitiesAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// Creates an opportunity.
        /// </summary>
        public async Task<Response> CreateOpportunityAsync(Opportunity opportunity)
        {
            // Names of null required arguments are gathered first so that one exception can list
            // all of them.
            var missingParams = new List<string>();
            if (opportunity == null) missingParams.Add("opportunity");
            // The throw comes before any path is built, so a null opportunity never produces a
            // request. Because the method is async, the exception is stored in the returned task
            // instead of escaping at the call itself.
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities";
            // The whole model is the POST body, and no query map is sent.
            return await _apiClient.InvokeAPIAsync(path, "POST", null, opportunity);
        }

        /// <summary>
        /// Blocking wrapper over CreateOpportunityAsync.
        /// </summary>
        public Response CreateOpportunity(Opportunity opportunity)
        {
            return CreateOpportunityAsync(opportunity).Result;
        }

        /// <summary>
        /// Counts the opportunities.
        /// </summary>
        public async Task<Response> GetOpportunitiesCountAsync(string conditions = null, string customFieldConditions = null)
        {
            var path = "/sales/opportunities/count";
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            // The count endpoint's key is spelled customFieldConditions, with capitals, while the
            // list method uses customfieldconditions. Each is sent exactly as written.
            if (customFieldConditions != null) queryParams.Add("customFieldConditions", customFieldConditions.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        /// <summary>
        /// Blocking wrapper over GetOpportunitiesCountAsync.
        /// </summary>
        public Response GetOpportunitiesCount(string conditions = null, string customFieldConditions = null)
        {
            return GetOpportunitiesCountAsync(conditions, customFieldConditions).Result;
        }

        /// <summary>
        /// Reads one opportunity.
        /// </summary>
        public async Task<Response> GetOpportunityByIdAsync(int? id)
        {
            var missingParams = new List<string>();
            // id is an int? so that an absent value can be caught here. Zero or negative ids are
            // not null and pass straight into the path.
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/{id}";
            // The placeholder is replaced by the number's text, so id 42 gives
            // /sales/opportunities/42.
            path = path.Replace("{id}", id.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", null, null);
        }

        /// <summary>
        /// Blocking wrapper over GetOpportunityByIdAsync.
        /// </summary>
        public Response GetOpportunityById(int? id)
        {
            return GetOpportunityByIdAsync(id).Result;
        }

        /// <summary>
        /// Replaces one opportunity.
        /// </summary>
        public async Task<Response> ReplaceOpportunityByIdAsync(int? id, Opportunity opportunity)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            // Both checks run before the throw, so with id and opportunity both null the message
            // reads Missing required parameter(s): id,opportunity, in check order.
            if (opportunity == null) missingParams.Add("opportunity");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/{id}";
            path = path.Replace("{id}", id.ToString());
            // PUT sends the full model to the same path used for reading, deleting and patching,
            // so only the verb tells these calls apart.
            return await _apiClient.InvokeAPIAsync(path, "PUT", null, opportunity);
        }

        /// <summary>
        /// Blocking wrapper over ReplaceOpportunityByIdAsync.
        /// </summary>
        public Response ReplaceOpportunityById(int? id, Opportunity opportunity)
        {
            return ReplaceOpportunityByIdAsync(id, opportunity).Result;
        }

        /// <summary>
        /// Deletes one opportunity.
        /// </summary>
        public async Task<Response> DeleteOpportunityByIdAsync(int? id)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/{id}";
            path = path.Replace("{id}", id.ToString());
            // Delete sends neither a query map nor a body.
            return await _apiClient.InvokeAPIAsync(path, "DELETE", null, null);
        }

        /// <summary>
        /// Blocking wrapper over DeleteOpportunityByIdAsync.
        /// </summary>
        public Response DeleteOpportunityById(int? id)
        {
            return DeleteOpportunityByIdAsync(id).Result;
        }

        /// <summary>
        /// Applies the patch operations to one opportunity.
        /// </summary>
        public async Task<Response> UpdateOpportunityByIdAsync(int? id, IList<PatchOperation> operations)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            // Only a null list is rejected, so an empty operations list passes and is sent as it
            // is.
            if (operations == null) missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/{id}";
            path = path.Replace("{id}", id.ToString());
            // PATCH sends the operations list as the body in place of a full model, on the same
            // path as PUT.
            return await _apiClient.InvokeAPIAsync(path, "PATCH", null, operations);
        }

        /// <summary>
        /// Blocking wrapper over UpdateOpportunityByIdAsync.
        /// </summary>
        public Response UpdateOpportunityById(int? id, IList<PatchOperation> operations)
        {
            return UpdateOpportunityByIdAsync(id, operations).Result;
        }

        /// <summary>
        /// Converts the opportunity: POST to /sales/opportunities/{id}/convertToServiceTicket.
        /// </summary>
        public async Task<Response> CreateTicketAsync(int? id, OpportunityToServiceTicketConversion conversion)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (conversion == null) missingParams.Add("conversion");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // Each conversion has its own sub-path under the opportunity, so id 42 gives
            // /sales/opportunities/42/convertToServiceTicket.
            var path = "/sales/opportunities/{id}/convertToServiceTicket";
            path = path.Replace("{id}", id.ToString());
            // Conversions POST the conversion payload as the body with no query map.
            return await _apiClient.InvokeAPIAsync(path, "POST", null, conversion);
        }

        /// <summary>
        /// Blocking wrapper over CreateTicketAsync.
        /// </summary>
        public Response CreateTicket(int? id, OpportunityToServiceTicketConversion conversion)
        {
            return CreateTicketAsync(id, conversion).Result;
        }

        /// <summary>
        /// Converts the opportunity: POST to /sales/opportunities/{id}/convertToProject.
        /// </summary>
        public async Task<Response> CreateProjectAsync(int? id, OpportunityToProjectConversion conversion)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (conversion == null) missingParams.Add("conversion");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // The checks and request flow match the ticket conversion; only the sub-path and the
            // payload type differ.
            var path = "/sales/opportunities/{id}/convertToProject";
            path = path.Replace("{id}", id.ToString());
            return await _apiClient.InvokeAPIAsync(path, "POST", null, conversion);
        }

        /// <summary>
        /// Blocking wrapper over CreateProjectAsync.
        /// </summary>
        public Response CreateProject(int? id, OpportunityToProjectConversion conversion)
        {
            return CreateProjectAsync(id, conversion).Result;
        }

        /// <summary>
        /// Converts the opportunity: POST to /sales/opportunities/{id}/convertToSalesOrder.
        /// </summary>
        public async Task<Response> CreateOrderAsync(int? id, OpportunityToSalesOrderConversion conversion)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (conversion == null) missingParams.Add("conversion");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // The sub-path is convertToSalesOrder, even though the method name says only Order.
            var path = "/sales/opportunities/{id}/convertToSalesOrder";
            path = path.Replace("{id}", id.ToString());
            return await _apiClient.InvokeAPIAsync(path, "POST", null, conversion);
        }

        /// <summary>
        /// Blocking wrapper over CreateOrderAsync.
        /// </summary>
        public Response CreateOrder(int? id, OpportunityToSalesOrderConversion conversion)
        {
            return CreateOrderAsync(id, conversion).Result;
        }

        /// <summary>
        /// Converts the opportunity: POST to /sales/opportunities/{id}/convertToAgreement.
        /// </summary>
        public async Task<Response> CreateAgreementAsync(int? id, OpportunityToAgreementConversion conversion)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (conversion == null) missingParams.Add("conversion");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // Both the id check and the conversion check come before this single POST.
            var path = "/sales/opportunities/{id}/convertToAgreement";
            path = path.Replace("{id}", id.ToString());
            return await _apiClient.InvokeAPIAsync(path, "POST", null, conversion);
        }

        /// <summary>
        /// Blocking wrapper over CreateAgreementAsync.
        /// </summary>
        public Response CreateAgreement(int? id, OpportunityToAgreementConversion conversion)
        {
            // Like the other blocking wrappers, this holds the calling thread until the POST
            // completes.
            return CreateAgreementAsync(id, conversion).Result;
        }
    }
}
