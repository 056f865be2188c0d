/*
 * Wraps the pricing-break endpoints that sit under one detail of one pricing schedule, giving each
 * HTTP verb an async method and a blocking twin. Each async method first gathers the name of every
 * null required argument. If there are any, it throws a single ApiException with status 400 before
 * any request is made. Otherwise it fills the ids into the path template, builds an optional query
 * dictionary or request body, and passes path, verb, query and body to the held ApiClient's
 * InvokeAPIAsync, returning its Response as is. Each blocking method only waits on its async
 * twin's Result, and the ApiClient given to the constructor is the only state.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Procurement.Model;

namespace WelvoTo.VelriRen.Client.Procurement.Api
{
    /// <summary>
    /// The pricing break calls: /procurement/pricingschedules/{schedId}/details/{detailId}/breaks[/{breakId}].
    /// </summary>
    public class PricingBreaksApi : IPricingBreaksApi
    {
        /// <summary>
        /// Every request of this class goes through this one client instance; it is set once by the
        /// constructor and never replaced.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// The client is stored as given, with no null check, so a null client only makes a call
        /// fail once that call reaches InvokeAPIAsync.
        /// </summary>
        public PricingBreaksApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Lists the pricing breaks of pricing detail detailId of schedule schedId; only the non-null
        /// filters and paging values are sent.
        /// </summary>
        public async Task<Response> GetBreaksAsync(int? schedId, int? detailId, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Names of null required arguments are collected rather than thrown one at a time, so
            // one exception reports them all: with schedId and detailId both null the message ends
            // in "schedId,detailId".
            var missingParams = new List<string>();
            if (schedId == null)
                missingParams.Add("schedId");
            if (detailId == null)
                missingParams.Add("detailId");
            // Because this throw happens inside an async method, it is stored in the returned Task
            // and surfaces when the task is awaited or read, not at the call itself.
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/pricingschedules/{schedId}/details/{detailId}/breaks";
            // The null check above must come first: Nullable<int>.ToString() returns an empty
            // string when there is no value, which would leave an empty path segment. With schedId
            // 7 and detailId 12 the path becomes
            // /procurement/pricingschedules/7/details/12/breaks.
            path = path.Replace("{schedId}", schedId.ToString());
            path = path.Replace("{detailId}", detailId.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The dictionary is created even when every filter is null, so the list call passes an
            // empty dictionary rather than null; keys go in parameter order, each at most once, so
            // Add never meets a duplicate key.
            queryParams = new Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            if (orderBy != null) queryParams.Add("orderBy", orderBy);
            if (childconditions != null) queryParams.Add("childconditions", childconditions);
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions);
            // Paging values are sent as decimal text, so page 2 with pageSize 25 adds "2" and
            // "25"; no range is checked here, so zero or negative values go to the server
            // unchanged.
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            // The Response is returned as received; this method does not inspect its status, so
            // any error reported by the server is left to the caller to read.
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetBreaks(int? schedId, int? detailId, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Blocks until the async call finishes; a missing-argument ApiException therefore
            // arrives wrapped in an AggregateException, as Task.Result does for any failure of the
            // task.
            return GetBreaksAsync(schedId, detailId, conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// Creates a pricing break of pricing detail detailId of schedule schedId.
        /// </summary>
        public async Task<Response> CreateBreakAsync(int? schedId, int? detailId, PricingBreak pricingBreak)
        {
            var missingParams = new List<string>();
            if (schedId == null)
                missingParams.Add("schedId");
            if (detailId == null)
                missingParams.Add("detailId");
            // The body is required for creation, so a null pricingBreak is reported together with
            // any missing ids, e.g. "schedId,pricingBreak".
            if (pricingBreak == null)
                missingParams.Add("pricingBreak");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/pricingschedules/{schedId}/details/{detailId}/breaks";
            path = path.Replace("{schedId}", schedId.ToString());
            path = path.Replace("{detailId}", detailId.ToString());
            var method = "POST";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The PricingBreak object itself is handed on as the body; since POST here takes no
            // query, queryParams stays null.
            postBody = pricingBreak;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response CreateBreak(int? schedId, int? detailId, PricingBreak pricingBreak)
        {
            return CreateBreakAsync(schedId, detailId, pricingBreak).Result;
        }

        /// <summary>
        /// Counts the pricing breaks of pricing detail detailId of schedule schedId that meet the
        /// optional conditions.
        /// </summary>
        public async Task<Response> GetBreaksCountAsync(int? schedId, int? detailId, string conditions = null)
        {
            var missingParams = new List<string>();
            if (schedId == null)
                missingParams.Add("schedId");
            if (detailId == null)
                missingParams.Add("detailId");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            // The count call uses its own /count path under the same parent ids and accepts only
            // the conditions filter, with no ordering or paging.
            var path = "/procurement/pricingschedules/{schedId}/details/{detailId}/breaks/count";
            path = path.Replace("{schedId}", schedId.ToString());
            path = path.Replace("{detailId}", detailId.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            queryParams = new Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetBreaksCount(int? schedId, int? detailId, string conditions = null)
        {
            return GetBreaksCountAsync(schedId, detailId, conditions).Result;
        }

        /// <summary>
        /// Gets the pricing break with this breakId.
        /// </summary>
        public async Task<Response> GetBreakByIdAsync(int? schedId, int? detailId, int? breakId)
        {
            var missingParams = new List<string>();
            if (schedId == null)
                missingParams.Add("schedId");
            if (detailId == null)
                missingParams.Add("detailId");
            if (breakId == null)
                missingParams.Add("breakId");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/pricingschedules/{schedId}/details/{detailId}/breaks/{breakId}";
            path = path.Replace("{schedId}", schedId.ToString());
            path = path.Replace("{detailId}", detailId.ToString());
            // All three ids fill the single-break path; with 7, 12 and 3 it becomes
            // /procurement/pricingschedules/7/details/12/breaks/3.
            path = path.Replace("{breakId}", breakId.ToString());
            var method = "GET";
            // Single-break calls send no query, so queryParams stays null here rather than being
            // an empty dictionary as in the list and count calls.
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetBreakById(int? schedId, int? detailId, int? breakId)
        {
            return GetBreakByIdAsync(schedId, detailId, breakId).Result;
        }

        /// <summary>
        /// Replaces the whole pricing break with this breakId.
        /// </summary>
        public async Task<Response> ReplaceBreakByIdAsync(int? schedId, int? detailId, int? breakId, PricingBreak pricingBreak)
        {
            var missingParams = new List<string>();
            if (schedId == null)
                missingParams.Add("schedId");
            if (detailId == null)
                missingParams.Add("detailId");
            if (breakId == null)
                missingParams.Add("breakId");
            if (pricingBreak == null)
                missingParams.Add("pricingBreak");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/pricingschedules/{schedId}/details/{detailId}/breaks/{breakId}";
            path = path.Replace("{schedId}", schedId.ToString());
            path = path.Replace("{detailId}", detailId.ToString());
            path = path.Replace("{breakId}", breakId.ToString());
            var method = "PUT";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // PUT sends the whole PricingBreak as the body, while the PATCH call below sends only
            // a list of operations.
            postBody = pricingBreak;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response ReplaceBreakById(int? schedId, int? detailId, int? breakId, PricingBreak pricingBreak)
        {
            return ReplaceBreakByIdAsync(schedId, detailId, breakId, pricingBreak).Result;
        }

        /// <summary>
        /// Deletes the pricing break with this breakId.
        /// </summary>
        public async Task<Response> DeleteBreakByIdAsync(int? schedId, int? detailId, int? breakId)
        {
            var missingParams = new List<string>();
            if (schedId == null)
                missingParams.Add("schedId");
            if (detailId == null)
                missingParams.Add("detailId");
            if (breakId == null)
                missingParams.Add("breakId");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/pricingschedules/{schedId}/details/{detailId}/breaks/{breakId}";
            path = path.Replace("{schedId}", schedId.ToString());
            path = path.Replace("{detailId}", detailId.ToString());
            path = path.Replace("{breakId}", breakId.ToString());
            // DELETE sends neither a query nor a body; both stay null.
            var method = "DELETE";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response DeleteBreakById(int? schedId, int? detailId, int? breakId)
        {
            return DeleteBreakByIdAsync(schedId, detailId, breakId).Result;
        }

        /// <summary>
        /// Applies the patch operations to the pricing break with this breakId.
        /// </summary>
        public async Task<Response> UpdateBreakByIdAsync(int? schedId, int? detailId, int? breakId, IList<PatchOperation> operations)
        {
            var missingParams = new List<string>();
            if (schedId == null)
                missingParams.Add("schedId");
            if (detailId == null)
                missingParams.Add("detailId");
            if (breakId == null)
                missingParams.Add("breakId");
            // Only a null list is rejected; an empty list passes the check and is still sent as
            // the PATCH body.
            if (operations == null)
                missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/pricingschedules/{schedId}/details/{detailId}/breaks/{breakId}";
            path = path.Replace("{schedId}", schedId.ToString());
            path = path.Replace("{detailId}", detailId.ToString());
            path = path.Replace("{breakId}", breakId.ToString());
            var method = "PATCH";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The list of PatchOperation items is passed on as the body in the order the caller
            // gave.
            postBody = operations;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response UpdateBreakById(int? schedId, int? detailId, int? breakId, IList<PatchOperation> operations)
        {
            // Same blocking pattern as the other twins: it waits on Result, so any failure comes
            // back inside an AggregateException.
            return UpdateBreakByIdAsync(schedId, detailId, breakId, operations).Result;
        }
    }
}
