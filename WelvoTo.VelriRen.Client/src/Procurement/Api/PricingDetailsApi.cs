/*
 * Wraps the pricing-detail endpoints under one pricing schedule, pairing each async call with a
 * blocking twin that waits on its Result. Each async method rejects null required arguments in one
 * ApiException with status 400, listing every missing name, before anything is sent. Then it puts
 * id and detailID into the path, sets a query dictionary for the list and count calls or a body
 * for create, replace and update, and passes all of it with the HTTP verb to the held ApiClient's
 * InvokeAPIAsync. The Response from that call is returned unchanged, and the ApiClient passed to
 * the constructor is the only state.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Procurement.Model;

namespace WelvoTo.VelriRen.Client.Procurement.Api
{
    /// <summary>
    /// The pricing detail calls: /procurement/pricingschedules/{id}/details[/{detailID}].
    /// </summary>
    public class PricingDetailsApi : IPricingDetailsApi
    {
        /// <summary>
        /// Set once in the constructor and used by every call; the class never replaces it.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// No null check is made on the client; a null one makes a call fail only once it reaches
        /// InvokeAPIAsync.
        /// </summary>
        public PricingDetailsApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Lists the pricing details of pricing schedule id; only the non-null filters and paging
        /// values are sent.
        /// </summary>
        public async Task<Response> GetDetailsAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Only the schedule id is required for listing; the filter and paging arguments are
            // optional and never reported as missing.
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/pricingschedules/{id}/details";
            // id is known non-null here, so its ToString() gives digits, and id 7 yields
            // /procurement/pricingschedules/7/details; an absent id would print as an empty string
            // and leave an empty segment, which is why the check runs first.
            path = path.Replace("{id}", id.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // Created even if every filter is null, so the list call passes an empty dictionary
            // rather than null.
            queryParams = new Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            if (orderBy != null) queryParams.Add("orderBy", orderBy);
            if (childconditions != null) queryParams.Add("childconditions", childconditions);
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions);
            // Paging values are converted to text as given; page 0 or a negative pageSize is not
            // rejected here.
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetDetails(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Because the argument check throws inside the async method, a missing id reaches
            // callers of this blocking method as an AggregateException wrapping the ApiException.
            return GetDetailsAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// Creates a pricing detail of pricing schedule id.
        /// </summary>
        public async Task<Response> CreateDetailAsync(int? id, PricingDetail pricingDetail)
        {
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            // A null pricingDetail is listed together with a missing id, so calling with both null
            // gives a message ending in "id,pricingDetail".
            if (pricingDetail == null)
                missingParams.Add("pricingDetail");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/pricingschedules/{id}/details";
            path = path.Replace("{id}", id.ToString());
            var method = "POST";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The PricingDetail is passed on as the POST body, and queryParams stays null.
            postBody = pricingDetail;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response CreateDetail(int? id, PricingDetail pricingDetail)
        {
            return CreateDetailAsync(id, pricingDetail).Result;
        }

        /// <summary>
        /// Counts the pricing details of pricing schedule id that meet the optional conditions.
        /// </summary>
        public async Task<Response> GetDetailsCountAsync(int? id, string conditions = null)
        {
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            // Same parent path as the list call plus /count, and only the conditions filter is
            // accepted.
            var path = "/procurement/pricingschedules/{id}/details/count";
            path = path.Replace("{id}", id.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            queryParams = new Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetDetailsCount(int? id, string conditions = null)
        {
            return GetDetailsCountAsync(id, conditions).Result;
        }

        /// <summary>
        /// Gets the pricing detail with this detailID.
        /// </summary>
        public async Task<Response> GetDAsync(int? id, int? detailID)
        {
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            // The name reported here is "detailID" with this capitalisation, matching the
            // parameter and the path placeholder.
            if (detailID == null)
                missingParams.Add("detailID");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/pricingschedules/{id}/details/{detailID}";
            path = path.Replace("{id}", id.ToString());
            // With id 7 and detailID 12 the path becomes
            // /procurement/pricingschedules/7/details/12.
            path = path.Replace("{detailID}", detailID.ToString());
            var method = "GET";
            // Single-detail calls send no query, so null is passed instead of a dictionary.
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetD(int? id, int? detailID)
        {
            return GetDAsync(id, detailID).Result;
        }

        /// <summary>
        /// Replaces the whole pricing detail with this detailID.
        /// </summary>
        public async Task<Response> ReplaceDAsync(int? id, int? detailID, PricingDetail pricingDetail)
        {
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            if (detailID == null)
                missingParams.Add("detailID");
            if (pricingDetail == null)
                missingParams.Add("pricingDetail");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/pricingschedules/{id}/details/{detailID}";
            path = path.Replace("{id}", id.ToString());
            path = path.Replace("{detailID}", detailID.ToString());
            var method = "PUT";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The whole PricingDetail goes as the PUT body, whereas UpdateDAsync sends only patch
            // operations.
            postBody = pricingDetail;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response ReplaceD(int? id, int? detailID, PricingDetail pricingDetail)
        {
            return ReplaceDAsync(id, detailID, pricingDetail).Result;
        }

        /// <summary>
        /// Deletes the pricing detail with this detailID.
        /// </summary>
        public async Task<Response> DeleteDAsync(int? id, int? detailID)
        {
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            if (detailID == null)
                missingParams.Add("detailID");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/pricingschedules/{id}/details/{detailID}";
            path = path.Replace("{id}", id.ToString());
            path = path.Replace("{detailID}", detailID.ToString());
            // DELETE carries neither a query nor a body.
            var method = "DELETE";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response DeleteD(int? id, int? detailID)
        {
            return DeleteDAsync(id, detailID).Result;
        }

        /// <summary>
        /// Applies the patch operations to the pricing detail with this detailID.
        /// </summary>
        public async Task<Response> UpdateDAsync(int? id, int? detailID, IList<PatchOperation> operations)
        {
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            if (detailID == null)
                missingParams.Add("detailID");
            // Only null is rejected; an empty operation list passes and is sent as is.
            if (operations == null)
                missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/pricingschedules/{id}/details/{detailID}";
            path = path.Replace("{id}", id.ToString());
            path = path.Replace("{detailID}", detailID.ToString());
            var method = "PATCH";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The operations list is the PATCH body, kept in the order given.
            postBody = operations;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response UpdateD(int? id, int? detailID, IList<PatchOperation> operations)
        {
            return UpdateDAsync(id, detailID, operations).Result;
        }
    }
}
