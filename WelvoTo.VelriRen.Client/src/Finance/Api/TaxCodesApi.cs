/*
 * Sends requests for tax codes themselves through the shared ApiClient, pairing each async call
 * with a blocking twin that waits on its Result. Calls that name a code or carry a body first
 * reject null arguments with a 400 ApiException, stored in the returned task, so no request goes
 * out. The list and count calls have no required argument and skip that check. Paths start from
 * /finance/taxcodes, with the code's number put in place of {id} where one is named.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Finance.Model;

namespace WelvoTo.VelriRen.Client.Finance.Api
{
    /// <summary>
    /// Wraps the tax code endpoints, under "/finance/taxcodes".
    /// </summary>
    public class TaxCodesApi : ITaxCodesApi
    {
        /// <summary>
        /// The only state here: set by the constructor and read by every call.
        /// </summary>
        private ApiClient _apiClient;

        public TaxCodesApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Lists tax codes. Nothing is required, so this call never throws before reaching
        /// InvokeAPIAsync. Only non-null filters become query pairs; for example, orderBy "name"
        /// alone gives the single pair orderBy=name.
        /// </summary>
        public async Task<Response> GetCodesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            var path = "/finance/taxcodes";
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            if (orderBy != null) queryParams.Add("orderBy", orderBy);
            if (childconditions != null) queryParams.Add("childconditions", childconditions);
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions);
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        public Response GetCodes(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            return GetCodesAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// Posts taxCode as the body to the collection path. A null taxCode gives the message
        /// "Missing required parameter(s): taxCode".
        /// </summary>
        public async Task<Response> CreateCodeAsync(TaxCode taxCode)
        {
            var missingParams = new List<String>();
            if (taxCode == null) missingParams.Add("taxCode");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/finance/taxcodes";
            return await _apiClient.InvokeAPIAsync(path, "POST", null, taxCode);
        }

        public Response CreateCode(TaxCode taxCode)
        {
            return CreateCodeAsync(taxCode).Result;
        }

        /// <summary>
        /// Counts matching codes at /finance/taxcodes/count. With conditions null, the query
        /// dictionary stays empty.
        /// </summary>
        public async Task<Response> GetCodesCountAsync(string conditions = null)
        {
            var path = "/finance/taxcodes/count";
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        public Response GetCodesCount(string conditions = null)
        {
            return GetCodesCountAsync(conditions).Result;
        }

        /// <summary>
        /// Checks id before the path is built, because ToString on a null int? gives an empty
        /// string and the path would end in a bare slash.
        /// </summary>
        public async Task<Response> GetCodeByIdAsync(int? id)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/finance/taxcodes/{id}".Replace("{id}", id.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", null, null);
        }

        public Response GetCodeById(int? id)
        {
            return GetCodeByIdAsync(id).Result;
        }

        /// <summary>
        /// PUT sends the whole taxCode as the body; id 12 gives the path /finance/taxcodes/12.
        /// </summary>
        public async Task<Response> ReplaceCodeByIdAsync(int? id, TaxCode taxCode)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (taxCode == null) missingParams.Add("taxCode");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/finance/taxcodes/{id}".Replace("{id}", id.ToString());
            return await _apiClient.InvokeAPIAsync(path, "PUT", null, taxCode);
        }

        public Response ReplaceCodeById(int? id, TaxCode taxCode)
        {
            return ReplaceCodeByIdAsync(id, taxCode).Result;
        }

        /// <summary>
        /// DELETE sends neither a query nor a body.
        /// </summary>
        public async Task<Response> DeleteCodeByIdAsync(int? id)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/finance/taxcodes/{id}".Replace("{id}", id.ToString());
            return await _apiClient.InvokeAPIAsync(path, "DELETE", null, null);
        }

        public Response DeleteCodeById(int? id)
        {
            return DeleteCodeByIdAsync(id).Result;
        }

        /// <summary>
        /// PATCH sends the operations as the body. A null list is rejected, but an empty list is
        /// sent.
        /// </summary>
        public async Task<Response> UpdateCodeByIdAsync(int? id, IList<PatchOperation> operations)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (operations == null) missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/finance/taxcodes/{id}".Replace("{id}", id.ToString());
            return await _apiClient.InvokeAPIAsync(path, "PATCH", null, operations);
        }

        /// <summary>
        /// Reading Result delivers any ApiException from the check wrapped in an
        /// AggregateException.
        /// </summary>
        public Response UpdateCodeById(int? id, IList<PatchOperation> operations)
        {
            return UpdateCodeByIdAsync(id, operations).Result;
        }
    }
}
