/*
 * Sends requests for the cross-references of one tax code through the shared ApiClient, with one
 * async method per HTTP verb and a blocking twin for each. Each async method first collects the
 * name of every null required argument. If there are any, it throws ApiException with status 400
 * before a path is built, so nothing is sent. Because the methods are async, that exception is
 * stored in the returned task rather than thrown at the call. Otherwise the path template is
 * filled in and passed to InvokeAPIAsync with the verb, the optional query pairs and the body.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Finance.Model;

namespace WelvoTo.VelriRen.Client.Finance.Api
{
    /// <summary>
    /// Wraps the cross-references of one tax code, under "/finance/taxcodes/{id}/xrefs"; id is the
    /// tax code and taxCodeXRefId the cross-reference.
    /// </summary>
    public class TaxCodeXRefsApi : ITaxCodeXRefsApi
    {
        /// <summary>
        /// The class's only state. The constructor sets it and every request reads it, so no call
        /// depends on an earlier one.
        /// </summary>
        private ApiClient _apiClient;

        public TaxCodeXRefsApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Lists the cross-references of tax code id. A filter enters the query only when it is
        /// non-null, so null leaves the key out but an empty string is still sent. For example,
        /// page 2 with pageSize 25 adds the pairs page=2 and pageSize=25, and id 7 gives the path
        /// /finance/taxcodes/7/xrefs.
        /// </summary>
        public async Task<Response> GetRefsAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            // This check runs before the path is built because ToString on a null int? gives an
            // empty string, which would leave the path as /finance/taxcodes//xrefs.
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/finance/taxcodes/{id}/xrefs".Replace("{id}", id.ToString());
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            if (orderBy != null) queryParams.Add("orderBy", orderBy);
            if (childconditions != null) queryParams.Add("childconditions", childconditions);
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions);
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        /// <summary>
        /// Blocks on Result until GetRefsAsync finishes. A missing id then arrives as an
        /// AggregateException wrapping the ApiException, not as the ApiException itself.
        /// </summary>
        public Response GetRefs(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            return GetRefsAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// Posts taxCodeXRef as the body under tax code id. Both arguments are checked before the
        /// message is built, so with both null it reads "Missing required parameter(s):
        /// id,taxCodeXRef".
        /// </summary>
        public async Task<Response> CreateRefAsync(int? id, TaxCodeXRef taxCodeXRef)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (taxCodeXRef == null) missingParams.Add("taxCodeXRef");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/finance/taxcodes/{id}/xrefs".Replace("{id}", id.ToString());
            return await _apiClient.InvokeAPIAsync(path, "POST", null, taxCodeXRef);
        }

        public Response CreateRef(int? id, TaxCodeXRef taxCodeXRef)
        {
            return CreateRefAsync(id, taxCodeXRef).Result;
        }

        /// <summary>
        /// Hits the /count sub-path and takes only conditions, so no ordering or paging keys can be
        /// sent.
        /// </summary>
        public async Task<Response> GetRefsCountAsync(int? id, string conditions = null)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/finance/taxcodes/{id}/xrefs/count".Replace("{id}", id.ToString());
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        public Response GetRefsCount(int? id, string conditions = null)
        {
            return GetRefsCountAsync(id, conditions).Result;
        }

        /// <summary>
        /// Both ids are required. The two Replace steps fill the path in turn, so id 7 and
        /// taxCodeXRefId 3 give /finance/taxcodes/7/xrefs/3.
        /// </summary>
        public async Task<Response> GetRefByIdAsync(int? id, int? taxCodeXRefId)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (taxCodeXRefId == null) missingParams.Add("taxCodeXRefId");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/finance/taxcodes/{id}/xrefs/{taxCodeXRefId}".Replace("{id}", id.ToString()).Replace("{taxCodeXRefId}", taxCodeXRefId.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", null, null);
        }

        public Response GetRefById(int? id, int? taxCodeXRefId)
        {
            return GetRefByIdAsync(id, taxCodeXRefId).Result;
        }

        /// <summary>
        /// PUT sends the whole taxCodeXRef as the body. All three arguments are checked, and
        /// missing names are joined in the order id, taxCodeXRefId, taxCodeXRef.
        /// </summary>
        public async Task<Response> ReplaceRefByIdAsync(int? id, int? taxCodeXRefId, TaxCodeXRef taxCodeXRef)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (taxCodeXRefId == null) missingParams.Add("taxCodeXRefId");
            if (taxCodeXRef == null) missingParams.Add("taxCodeXRef");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/finance/taxcodes/{id}/xrefs/{taxCodeXRefId}".Replace("{id}", id.ToString()).Replace("{taxCodeXRefId}", taxCodeXRefId.ToString());
            return await _apiClient.InvokeAPIAsync(path, "PUT", null, taxCodeXRef);
        }

        public Response ReplaceRefById(int? id, int? taxCodeXRefId, TaxCodeXRef taxCodeXRef)
        {
            return ReplaceRefByIdAsync(id, taxCodeXRefId, taxCodeXRef).Result;
        }

        /// <summary>
        /// DELETE sends neither a query nor a body; only the two ids are needed.
        /// </summary>
        public async Task<Response> DeleteRefByIdAsync(int? id, int? taxCodeXRefId)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (taxCodeXRefId == null) missingParams.Add("taxCodeXRefId");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/finance/taxcodes/{id}/xrefs/{taxCodeXRefId}".Replace("{id}", id.ToString()).Replace("{taxCodeXRefId}", taxCodeXRefId.ToString());
            return await _apiClient.InvokeAPIAsync(path, "DELETE", null, null);
        }

        public Response DeleteRefById(int? id, int? taxCodeXRefId)
        {
            return DeleteRefByIdAsync(id, taxCodeXRefId).Result;
        }

        /// <summary>
        /// PATCH sends the operations list as the body. Only a null list is rejected; an empty list
        /// passes the check and is sent as it is.
        /// </summary>
        public async Task<Response> UpdateRefByIdAsync(int? id, int? taxCodeXRefId, IList<PatchOperation> operations)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (taxCodeXRefId == null) missingParams.Add("taxCodeXRefId");
            if (operations == null) missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/finance/taxcodes/{id}/xrefs/{taxCodeXRefId}".Replace("{id}", id.ToString()).Replace("{taxCodeXRefId}", taxCodeXRefId.ToString());
            return await _apiClient.InvokeAPIAsync(path, "PATCH", null, operations);
        }

        public Response UpdateRefById(int? id, int? taxCodeXRefId, IList<PatchOperation> operations)
        {
            return UpdateRefByIdAsync(id, taxCodeXRefId, operations).Result;
        }
    }
}
