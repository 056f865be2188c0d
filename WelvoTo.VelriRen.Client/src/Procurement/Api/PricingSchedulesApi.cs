/*
 * Wraps the top-level pricing schedule endpoints, the parent of the detail and break paths, as
 * async methods with blocking twins that wait on their Result. Listing and counting take no
 * required arguments, so they skip the missing-parameter check and go straight to building their
 * query. The other calls reject null ids or bodies with a single ApiException of status 400 naming
 * every missing argument before any request. Every async method ends by passing path, HTTP verb,
 * query and body to the held ApiClient's InvokeAPIAsync and returning its Response unchanged.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Procurement.Model;

namespace WelvoTo.VelriRen.Client.Procurement.Api
{
    /// <summary>
    /// The pricing schedule calls: /procurement/pricingschedules[/{id}].
    /// </summary>
    public class PricingSchedulesApi : IPricingSchedulesApi
    {
        /// <summary>
        /// The only state: set by the constructor and used by every call.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// Stored as given, with no null check.
        /// </summary>
        public PricingSchedulesApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Lists the pricing schedules; only the non-null filters and paging values are sent.
        /// </summary>
        public async Task<Response> GetPricingschedulesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // No placeholders in this path, so there is nothing to validate or replace before
            // building the query.
            var path = "/procurement/pricingschedules";
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // Always a fresh dictionary, empty when every filter is null, and each key is added at
            // most once.
            queryParams = new Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            if (orderBy != null) queryParams.Add("orderBy", orderBy);
            if (childconditions != null) queryParams.Add("childconditions", childconditions);
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions);
            // Paging values go out as decimal text with no range check, e.g. page 3 becomes "3".
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetPricingschedules(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Waits on the async call; any failure comes back wrapped in an AggregateException.
            return GetPricingschedulesAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// Creates a pricing schedule.
        /// </summary>
        public async Task<Response> CreatePricingscheduleAsync(PricingSchedule pricingSchedule)
        {
            // Only the body is required for creation, since this path carries no id.
            var missingParams = new List<string>();
            if (pricingSchedule == null)
                missingParams.Add("pricingSchedule");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/pricingschedules";
            var method = "POST";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The PricingSchedule object is passed on as the POST body, with no query.
            postBody = pricingSchedule;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response CreatePricingschedule(PricingSchedule pricingSchedule)
        {
            return CreatePricingscheduleAsync(pricingSchedule).Result;
        }

        /// <summary>
        /// Counts the pricing schedules that meet the optional conditions.
        /// </summary>
        public async Task<Response> GetPricingschedulesCountAsync(string conditions = null)
        {
            // Counting uses its own /count path and accepts only conditions, with no paging or
            // ordering.
            var path = "/procurement/pricingschedules/count";
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            queryParams = new Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetPricingschedulesCount(string conditions = null)
        {
            return GetPricingschedulesCountAsync(conditions).Result;
        }

        /// <summary>
        /// Gets the pricing schedule with this id.
        /// </summary>
        public async Task<Response> GetPricingscheduleByIdAsync(int? id)
        {
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/pricingschedules/{id}";
            // The null check above must run first, since an absent id would print as an empty
            // string; id 7 gives /procurement/pricingschedules/7.
            path = path.Replace("{id}", id.ToString());
            var method = "GET";
            // Single-schedule calls pass a null query rather than an empty dictionary.
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetPricingscheduleById(int? id)
        {
            return GetPricingscheduleByIdAsync(id).Result;
        }

        /// <summary>
        /// Replaces the whole pricing schedule with this id.
        /// </summary>
        public async Task<Response> ReplacePricingscheduleByIdAsync(int? id, PricingSchedule pricingSchedule)
        {
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            if (pricingSchedule == null)
                missingParams.Add("pricingSchedule");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/pricingschedules/{id}";
            path = path.Replace("{id}", id.ToString());
            var method = "PUT";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The whole PricingSchedule is the PUT body, unlike the PATCH call that sends only
            // operations.
            postBody = pricingSchedule;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response ReplacePricingscheduleById(int? id, PricingSchedule pricingSchedule)
        {
            return ReplacePricingscheduleByIdAsync(id, pricingSchedule).Result;
        }

        /// <summary>
        /// Deletes the pricing schedule with this id.
        /// </summary>
        public async Task<Response> DeletePricingscheduleByIdAsync(int? id)
        {
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/pricingschedules/{id}";
            path = path.Replace("{id}", id.ToString());
            // DELETE sends no query and no body.
            var method = "DELETE";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response DeletePricingscheduleById(int? id)
        {
            return DeletePricingscheduleByIdAsync(id).Result;
        }

        /// <summary>
        /// Applies the patch operations to the pricing schedule with this id.
        /// </summary>
        public async Task<Response> UpdatePricingscheduleByIdAsync(int? id, IList<PatchOperation> operations)
        {
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            // An empty operations list is not null, so it passes the check and is sent.
            if (operations == null)
                missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/pricingschedules/{id}";
            path = path.Replace("{id}", id.ToString());
            var method = "PATCH";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            postBody = operations;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response UpdatePricingscheduleById(int? id, IList<PatchOperation> operations)
        {
            // Blocking twin: a missing argument surfaces here as an AggregateException wrapping
            // the ApiException.
            return UpdatePricingscheduleByIdAsync(id, operations).Result;
        }
    }
}
