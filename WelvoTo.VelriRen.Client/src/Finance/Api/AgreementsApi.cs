/*
 * Turns each agreement operation, and each operation on the configurations linked to an agreement,
 * into one ApiClient request, and returns its Response unchanged. Async methods check their
 * nullable required arguments and throw a 400 ApiException naming the missing ones before any
 * request. They then fill "{id}" and "{configurationId}" in fixed paths and choose the verb. The
 * top-level list and count need no arguments, so they skip the check. The configuration calls take
 * only paging, or nothing, as query. Synchronous methods block on their async twins, and nothing
 * is shared besides the client.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Finance.Model;

namespace WelvoTo.VelriRen.Client.Finance.Api
{
    /// <summary>
    /// Wraps the agreement endpoints, under "/finance/agreements", and the configurations linked to
    /// one agreement, under "/finance/agreements/{id}/configurations".
    /// </summary>
    public class AgreementsApi : IAgreementsApi
    {
        /// <summary>
        /// Supplied once through the constructor and reused by every call. A null client is not
        /// caught here and fails on first use.
        /// </summary>
        private ApiClient _apiClient;

        public AgreementsApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        public async Task<Response> GetAgreementsAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Listing has no required argument, so there is no check. The call goes out even with
            // every option null, as a GET with an empty query dictionary.
            var path = "/finance/agreements";
            var queryParams = new Dictionary<String, String>();
            // Keys appear only for options that are set. Page 4 with pageSize 10 sends "page"="4"
            // and "pageSize"="10".
            if (conditions != null) queryParams.Add("conditions", conditions);
            if (orderBy != null) queryParams.Add("orderBy", orderBy);
            if (childconditions != null) queryParams.Add("childconditions", childconditions);
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions);
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        public Response GetAgreements(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Result blocks until the request completes, and any exception comes wrapped in an
            // AggregateException.
            return GetAgreementsAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        public async Task<Response> CreateAgreementAsync(Agreement agreement)
        {
            var missingParams = new List<String>();
            // Only a null agreement is refused; its contents are not checked before sending.
            if (agreement == null) missingParams.Add("agreement");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/finance/agreements";
            // POST with the agreement as the body and no query.
            return await _apiClient.InvokeAPIAsync(path, "POST", null, agreement);
        }

        public Response CreateAgreement(Agreement agreement)
        {
            return CreateAgreementAsync(agreement).Result;
        }

        public async Task<Response> GetAgreementsCountAsync(string conditions = null, string customFieldConditions = null)
        {
            // Count sends the conditions filter and a custom field filter. The second key is
            // spelled "customFieldConditions", unlike the "customfieldconditions" key the list
            // uses, so the two are set separately.
            var path = "/finance/agreements/count";
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            if (customFieldConditions != null) queryParams.Add("customFieldConditions", customFieldConditions);
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        public Response GetAgreementsCount(string conditions = null, string customFieldConditions = null)
        {
            return GetAgreementsCountAsync(conditions, customFieldConditions).Result;
        }

        public async Task<Response> GetAgreementByIdAsync(int? id)
        {
            var missingParams = new List<String>();
            // A null id faults the task with "Missing required parameter(s): id", and no request
            // is sent.
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // With id 15 the path is "/finance/agreements/15". The same path serves GET, PUT,
            // DELETE and PATCH; only the verb and the body differ.
            var path = "/finance/agreements/{id}".Replace("{id}", id.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", null, null);
        }

        public Response GetAgreementById(int? id)
        {
            return GetAgreementByIdAsync(id).Result;
        }

        public async Task<Response> ReplaceAgreementByIdAsync(int? id, Agreement agreement)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            // If both arguments are null, the message is "Missing required parameter(s):
            // id,agreement".
            if (agreement == null) missingParams.Add("agreement");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/finance/agreements/{id}".Replace("{id}", id.ToString());
            // PUT sends the full agreement as the body.
            return await _apiClient.InvokeAPIAsync(path, "PUT", null, agreement);
        }

        public Response ReplaceAgreementById(int? id, Agreement agreement)
        {
            return ReplaceAgreementByIdAsync(id, agreement).Result;
        }

        public async Task<Response> DeleteAgreementByIdAsync(int? id)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/finance/agreements/{id}".Replace("{id}", id.ToString());
            // The DELETE sends neither a query nor a body.
            return await _apiClient.InvokeAPIAsync(path, "DELETE", null, null);
        }

        public Response DeleteAgreementById(int? id)
        {
            return DeleteAgreementByIdAsync(id).Result;
        }

        public async Task<Response> UpdateAgreementByIdAsync(int? id, IList<PatchOperation> operations)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            // An empty operations list is not null, so it passes the check and is sent as it is.
            if (operations == null) missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/finance/agreements/{id}".Replace("{id}", id.ToString());
            // PATCH sends the list of operations as the body rather than a full Agreement.
            return await _apiClient.InvokeAPIAsync(path, "PATCH", null, operations);
        }

        public Response UpdateAgreementById(int? id, IList<PatchOperation> operations)
        {
            return UpdateAgreementByIdAsync(id, operations).Result;
        }

        public async Task<Response> GetConfigurationsAsync(int? id, int? page = null, int? pageSize = null)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // With id 15 the path is "/finance/agreements/15/configurations". Only paging is
            // offered as query, with no filters or ordering.
            var path = "/finance/agreements/{id}/configurations".Replace("{id}", id.ToString());
            var queryParams = new Dictionary<String, String>();
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        public Response GetConfigurations(int? id, int? page = null, int? pageSize = null)
        {
            return GetConfigurationsAsync(id, page, pageSize).Result;
        }

        public async Task<Response> CreateConfigurationAsync(int? id, ConfigurationReference configuration)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            // Both id and configuration must be set; the message lists whichever are null, id
            // first.
            if (configuration == null) missingParams.Add("configuration");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/finance/agreements/{id}/configurations".Replace("{id}", id.ToString());
            // POST with the configuration reference as the body.
            return await _apiClient.InvokeAPIAsync(path, "POST", null, configuration);
        }

        public Response CreateConfiguration(int? id, ConfigurationReference configuration)
        {
            return CreateConfigurationAsync(id, configuration).Result;
        }

        public async Task<Response> GetConfigurationsCountAsync(int? id)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // The configuration count takes no filters and passes null instead of a query
            // dictionary.
            var path = "/finance/agreements/{id}/configurations/count".Replace("{id}", id.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", null, null);
        }

        public Response GetConfigurationsCount(int? id)
        {
            return GetConfigurationsCountAsync(id).Result;
        }

        public async Task<Response> GetConfigurationByIdAsync(int? id, int? configurationId)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (configurationId == null) missingParams.Add("configurationId");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // The id is filled in first, then configurationId. With id 15 and configurationId 2
            // the path is "/finance/agreements/15/configurations/2".
            var path = "/finance/agreements/{id}/configurations/{configurationId}".Replace("{id}", id.ToString()).Replace("{configurationId}", configurationId.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", null, null);
        }

        public Response GetConfigurationById(int? id, int? configurationId)
        {
            return GetConfigurationByIdAsync(id, configurationId).Result;
        }

        public async Task<Response> DeleteConfigurationByIdAsync(int? id, int? configurationId)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (configurationId == null) missingParams.Add("configurationId");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/finance/agreements/{id}/configurations/{configurationId}".Replace("{id}", id.ToString()).Replace("{configurationId}", configurationId.ToString());
            // DELETE on the same path as the fetch by id, with no query and no body.
            return await _apiClient.InvokeAPIAsync(path, "DELETE", null, null);
        }

        public Response DeleteConfigurationById(int? id, int? configurationId)
        {
            // Like the other synchronous methods, it waits through Result and wraps failures in an
            // AggregateException.
            return DeleteConfigurationByIdAsync(id, configurationId).Result;
        }
    }
}
