/*
 * Maps each agreement type call to a single request through the shared ApiClient, giving the path,
 * the HTTP verb, a dictionary of non-null query values and an optional body. Each operation has an
 * async method that does the work and a blocking twin that waits on its task's Result. Unlike the
 * configuration calls, create, replace and patch send no query values at all, only the body. Calls
 * that need an id or a body check for null first, and put an ApiException with status 400 naming
 * each missing argument into the returned task before any request is made.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Finance.Model;

namespace WelvoTo.VelriRen.Client.Finance.Api
{
    /// <summary>
    /// Wraps the agreement type endpoints, under "/finance/agreements/types".
    /// </summary>
    public class AgreementTypesApi : IAgreementTypesApi
    {
        /// <summary>
        /// The only state, set by the constructor and used by every request.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// A null client is not checked here; it fails only when a call reaches InvokeAPIAsync.
        /// </summary>
        public AgreementTypesApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Only non-null arguments become query values; conditions "a" with page 1, all else null,
        /// gives conditions=a and page=1 and no other entries.
        /// </summary>
        public async Task<Response> GetTypesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            var path = "/finance/agreements/types";
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            if (orderBy != null) queryParams.Add("orderBy", orderBy);
            if (childconditions != null) queryParams.Add("childconditions", childconditions);
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions);
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        public Response GetTypes(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Waits on the task, so a failed request comes out wrapped in an AggregateException.
            return GetTypesAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        public async Task<Response> CreateTypeAsync(AgreementType agreementType)
        {
            var missingParams = new List<String>();
            // A null agreementType is the only way this check fails; the ApiException goes into
            // the task instead of being thrown at the call.
            if (agreementType == null) missingParams.Add("agreementType");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/finance/agreements/types";
            // POST with the type as the body and null where the query dictionary would go.
            return await _apiClient.InvokeAPIAsync(path, "POST", null, agreementType);
        }

        public Response CreateType(AgreementType agreementType)
        {
            // A null agreementType here surfaces from Result as an AggregateException holding the
            // status 400 ApiException.
            return CreateTypeAsync(agreementType).Result;
        }

        public async Task<Response> GetTypesCountAsync(string conditions = null)
        {
            // The count path takes conditions alone, with none of the paging or ordering values of
            // the list call.
            var path = "/finance/agreements/types/count";
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        public Response GetTypesCount(string conditions = null)
        {
            return GetTypesCountAsync(conditions).Result;
        }

        public async Task<Response> GetTypeByIdAsync(int? id)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // The null check above keeps this path whole: id 7 gives
            // "/finance/agreements/types/7", while a null id would become an empty string and
            // leave the path ending in a slash.
            var path = "/finance/agreements/types/{id}".Replace("{id}", id.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", null, null);
        }

        public Response GetTypeById(int? id)
        {
            return GetTypeByIdAsync(id).Result;
        }

        public async Task<Response> ReplaceTypeByIdAsync(int? id, AgreementType agreementType)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            // With both missing, the message lists them as "id,agreementType", in this order.
            if (agreementType == null) missingParams.Add("agreementType");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/finance/agreements/types/{id}".Replace("{id}", id.ToString());
            // PUT sends the full type to the id path, with no query values.
            return await _apiClient.InvokeAPIAsync(path, "PUT", null, agreementType);
        }

        public Response ReplaceTypeById(int? id, AgreementType agreementType)
        {
            return ReplaceTypeByIdAsync(id, agreementType).Result;
        }

        public async Task<Response> DeleteTypeByIdAsync(int? id)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/finance/agreements/types/{id}".Replace("{id}", id.ToString());
            // DELETE carries neither query values nor a body; the id in the path picks the record.
            return await _apiClient.InvokeAPIAsync(path, "DELETE", null, null);
        }

        public Response DeleteTypeById(int? id)
        {
            return DeleteTypeByIdAsync(id).Result;
        }

        public async Task<Response> UpdateTypeByIdAsync(int? id, IList<PatchOperation> operations)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            // Only null is refused; an empty operations list passes this check and is sent as it
            // is.
            if (operations == null) missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/finance/agreements/types/{id}".Replace("{id}", id.ToString());
            // PATCH sends the operation list, not an AgreementType, as the body.
            return await _apiClient.InvokeAPIAsync(path, "PATCH", null, operations);
        }

        public Response UpdateTypeById(int? id, IList<PatchOperation> operations)
        {
            return UpdateTypeByIdAsync(id, operations).Result;
        }
    }
}
