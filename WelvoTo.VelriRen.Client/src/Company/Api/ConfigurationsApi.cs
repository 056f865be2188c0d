/*
 * Turns each configuration call into one request through the shared ApiClient. A method picks the
 * path and HTTP verb, gathers its non-null arguments into a string dictionary of query values, and
 * hands that to InvokeAPIAsync with an optional body. Each operation has an async method that does
 * the work and a blocking twin that waits on its task. Create, replace and patch build their query
 * values through ExtraQuery, so all three accept the same seven optional names. Calls that need an
 * id or a body check for null first, and put an ApiException with status 400 naming every missing
 * argument into the returned task before any request is made.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Company.Model;

namespace WelvoTo.VelriRen.Client.Company.Api
{
    /// <summary>
    /// Wraps the configuration endpoints, under "/company/configurations". List and count also
    /// filter by managedIdentifier; create, replace and patch send their optional values as query
    /// values beside the body.
    /// </summary>
    public class ConfigurationsApi : IConfigurationsApi
    {
        /// <summary>
        /// The only state: set once by the constructor and used by every request this class makes.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// The client is not checked for null here; a null one fails only when a call reaches
        /// InvokeAPIAsync.
        /// </summary>
        public ConfigurationsApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Every argument is optional and only the non-null ones become query values, so a call
        /// with none passes an empty dictionary. For example page 2 and pageSize 25, all else null,
        /// give exactly two entries: page=2 and pageSize=25.
        /// </summary>
        public async Task<Response> GetConfigurationsAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null, string managedIdentifier = null)
        {
            var path = "/company/configurations";
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            if (orderBy != null) queryParams.Add("orderBy", orderBy);
            if (childconditions != null) queryParams.Add("childconditions", childconditions);
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions);
            // Calling ToString on a null int? gives an empty string, so this null check is what
            // keeps an empty page value from being sent.
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            if (managedIdentifier != null) queryParams.Add("managedIdentifier", managedIdentifier);
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        public Response GetConfigurations(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null, string managedIdentifier = null)
        {
            // Blocks the calling thread on the task's Result, so a failure inside the request
            // reaches the caller wrapped in an AggregateException.
            return GetConfigurationsAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize, managedIdentifier).Result;
        }

        public async Task<Response> CreateConfigurationAsync(Configuration configuration, string managementSolutionName = null, string managedIdentifier = null, string type = null, string level = null, string childConfigurationsMatchingOn = null, string inactivateConfigurationsMatchingOn = null, int? inactiveConfigurationStatusId = null)
        {
            // Collects every missing required argument before throwing, so one ApiException names
            // them all. Because the method is async, the throw lands in the returned task and
            // surfaces when it is awaited, not at the call itself.
            var missingParams = new List<String>();
            if (configuration == null) missingParams.Add("configuration");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/company/configurations";
            // POST to the collection path with the configuration as the body; ExtraQuery returns a
            // fresh dictionary, empty when all seven optional values are null.
            return await _apiClient.InvokeAPIAsync(path, "POST", ExtraQuery(managementSolutionName, managedIdentifier, type, level, childConfigurationsMatchingOn, inactivateConfigurationsMatchingOn, inactiveConfigurationStatusId), configuration);
        }

        public Response CreateConfiguration(Configuration configuration, string managementSolutionName = null, string managedIdentifier = null, string type = null, string level = null, string childConfigurationsMatchingOn = null, string inactivateConfigurationsMatchingOn = null, int? inactiveConfigurationStatusId = null)
        {
            // A null configuration makes the task fail, so here it comes out of Result as an
            // AggregateException holding the status 400 ApiException.
            return CreateConfigurationAsync(configuration, managementSolutionName, managedIdentifier, type, level, childConfigurationsMatchingOn, inactivateConfigurationsMatchingOn, inactiveConfigurationStatusId).Result;
        }

        public async Task<Response> GetConfigurationsCountAsync(string conditions = null, string managedIdentifier = null)
        {
            // The count path takes only conditions and managedIdentifier, none of the paging,
            // ordering or child and custom field filters of the list call.
            var path = "/company/configurations/count";
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            if (managedIdentifier != null) queryParams.Add("managedIdentifier", managedIdentifier);
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        public Response GetConfigurationsCount(string conditions = null, string managedIdentifier = null)
        {
            return GetConfigurationsCountAsync(conditions, managedIdentifier).Result;
        }

        public async Task<Response> GetConfigurationByIdAsync(int? id)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // The id check above is what keeps this path whole. Id 42 gives
            // "/company/configurations/42", while a null id would become an empty string and leave
            // "/company/configurations/".
            var path = "/company/configurations/{id}".Replace("{id}", id.ToString());
            // Null goes in place of both the query dictionary and the body.
            return await _apiClient.InvokeAPIAsync(path, "GET", null, null);
        }

        public Response GetConfigurationById(int? id)
        {
            return GetConfigurationByIdAsync(id).Result;
        }

        public async Task<Response> ReplaceConfigurationByIdAsync(int? id, Configuration configuration, string managementSolutionName = null, string managedIdentifier = null, string type = null, string level = null, string childConfigurationsMatchingOn = null, string inactivateConfigurationsMatchingOn = null, int? inactiveConfigurationStatusId = null)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            // Both are required; with both null the message reads "Missing required parameter(s):
            // id,configuration", in this order.
            if (configuration == null) missingParams.Add("configuration");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/company/configurations/{id}".Replace("{id}", id.ToString());
            // PUT sends the whole configuration to the id path, with the same optional query
            // values as create.
            return await _apiClient.InvokeAPIAsync(path, "PUT", ExtraQuery(managementSolutionName, managedIdentifier, type, level, childConfigurationsMatchingOn, inactivateConfigurationsMatchingOn, inactiveConfigurationStatusId), configuration);
        }

        public Response ReplaceConfigurationById(int? id, Configuration configuration, string managementSolutionName = null, string managedIdentifier = null, string type = null, string level = null, string childConfigurationsMatchingOn = null, string inactivateConfigurationsMatchingOn = null, int? inactiveConfigurationStatusId = null)
        {
            return ReplaceConfigurationByIdAsync(id, configuration, managementSolutionName, managedIdentifier, type, level, childConfigurationsMatchingOn, inactivateConfigurationsMatchingOn, inactiveConfigurationStatusId).Result;
        }

        public async Task<Response> DeleteConfigurationByIdAsync(int? id)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/company/configurations/{id}".Replace("{id}", id.ToString());
            // DELETE carries neither query values nor a body; only the id in the path picks the
            // record.
            return await _apiClient.InvokeAPIAsync(path, "DELETE", null, null);
        }

        public Response DeleteConfigurationById(int? id)
        {
            return DeleteConfigurationByIdAsync(id).Result;
        }

        public async Task<Response> UpdateConfigurationByIdAsync(int? id, IList<PatchOperation> operations, string managementSolutionName = null, string managedIdentifier = null, string type = null, string level = null, string childConfigurationsMatchingOn = null, string inactivateConfigurationsMatchingOn = null, int? inactiveConfigurationStatusId = null)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            // Only null is refused: an empty operations list passes this check and is sent as it
            // is.
            if (operations == null) missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/company/configurations/{id}".Replace("{id}", id.ToString());
            // PATCH sends the operation list itself as the body, not a Configuration, with the
            // same optional values as create and replace.
            return await _apiClient.InvokeAPIAsync(path, "PATCH", ExtraQuery(managementSolutionName, managedIdentifier, type, level, childConfigurationsMatchingOn, inactivateConfigurationsMatchingOn, inactiveConfigurationStatusId), operations);
        }

        public Response UpdateConfigurationById(int? id, IList<PatchOperation> operations, string managementSolutionName = null, string managedIdentifier = null, string type = null, string level = null, string childConfigurationsMatchingOn = null, string inactivateConfigurationsMatchingOn = null, int? inactiveConfigurationStatusId = null)
        {
            return UpdateConfigurationByIdAsync(id, operations, managementSolutionName, managedIdentifier, type, level, childConfigurationsMatchingOn, inactivateConfigurationsMatchingOn, inactiveConfigurationStatusId).Result;
        }

        /// <summary>
        /// The optional values that create, replace and patch send beside the body; null ones are
        /// left out.
        /// </summary>
        private static Dictionary<String, String> ExtraQuery(string managementSolutionName, string managedIdentifier, string type, string level, string childConfigurationsMatchingOn, string inactivateConfigurationsMatchingOn, int? inactiveConfigurationStatusId)
        {
            // Each key is added at most once, so Add never meets a duplicate. For example type "x"
            // and inactiveConfigurationStatusId 5, all else null, give two entries: type=x and
            // inactiveConfigurationStatusId=5.
            var queryParams = new Dictionary<String, String>();
            if (managementSolutionName != null) queryParams.Add("managementSolutionName", managementSolutionName);
            if (managedIdentifier != null) queryParams.Add("managedIdentifier", managedIdentifier);
            if (type != null) queryParams.Add("type", type);
            if (level != null) queryParams.Add("level", level);
            if (childConfigurationsMatchingOn != null) queryParams.Add("childConfigurationsMatchingOn", childConfigurationsMatchingOn);
            if (inactivateConfigurationsMatchingOn != null) queryParams.Add("inactivateConfigurationsMatchingOn", inactivateConfigurationsMatchingOn);
            // The only non-string value here; its digits become the query text.
            if (inactiveConfigurationStatusId != null) queryParams.Add("inactiveConfigurationStatusId", inactiveConfigurationStatusId.ToString());
            return queryParams;
        }
    }
}
