/*
 * Wraps the forecast sub-collection of one opportunity. Every method needs the parent opportunity
 * id, and single-item calls also need forecastId; both are written into the path before the verb,
 * query map and body go to the shared ApiClient. Each async method has a blocking twin that waits
 * on its task. Null required arguments are gathered and raised together as an ApiException with
 * 400 before anything is sent. The returned Response is passed back unchanged.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Sales.Model;

namespace WelvoTo.VelriRen.Client.Sales.Api
{
    /// <summary>
    /// Forecast items of one opportunity, at /sales/opportunities/{id}/forecast.
    /// </summary>
    public class OpportunityForecastsApi : IOpportunityForecastsApi
    {
        /// <summary>
        /// This single client carries every forecast request, and it is assigned only when the
        /// instance is constructed.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="OpportunityForecastsApi"/> class using an ApiClient.
        /// </summary>
        public OpportunityForecastsApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Lists the opportunity forecast items, a page at a time.
        /// </summary>
        public async Task<Response> GetForecastAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Listing is refused without the parent id, because the forecast collection sits under
            // it.
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/{id}/forecast";
            // id 12 gives /sales/opportunities/12/forecast. The segment is the singular forecast
            // in both the list path and the single-item path.
            path = path.Replace("{id}", id.ToString());
            // Each of the six optional filter and paging values is added only when non-null, so
            // omitted ones never appear in the query.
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
        /// Blocking wrapper over GetForecastAsync.
        /// </summary>
        public Response GetForecast(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Blocks through Task.Result, so exceptions surface wrapped in an AggregateException.
            return GetForecastAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// Creates an opportunity forecast item.
        /// </summary>
        public async Task<Response> CreateForecastAsync(int? id, Forecast forecast)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            // A null forecast is reported under the name forecast, after id when both are missing.
            if (forecast == null) missingParams.Add("forecast");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/{id}/forecast";
            path = path.Replace("{id}", id.ToString());
            // The forecast model is the POST body on the collection path.
            return await _apiClient.InvokeAPIAsync(path, "POST", null, forecast);
        }

        /// <summary>
        /// Blocking wrapper over CreateForecastAsync.
        /// </summary>
        public Response CreateForecast(int? id, Forecast forecast)
        {
            return CreateForecastAsync(id, forecast).Result;
        }

        /// <summary>
        /// Counts the opportunity forecast items.
        /// </summary>
        public async Task<Response> GetForecastCountAsync(int? id, string conditions = null)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // Count takes only conditions; paging and the other filters do not apply here.
            var path = "/sales/opportunities/{id}/forecast/count";
            path = path.Replace("{id}", id.ToString());
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        /// <summary>
        /// Blocking wrapper over GetForecastCountAsync.
        /// </summary>
        public Response GetForecastCount(int? id, string conditions = null)
        {
            return GetForecastCountAsync(id, conditions).Result;
        }

        /// <summary>
        /// Reads one opportunity forecast item.
        /// </summary>
        public async Task<Response> GetForecastByIdAsync(int? id, int? forecastId)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (forecastId == null) missingParams.Add("forecastId");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/{id}/forecast/{forecastId}";
            path = path.Replace("{id}", id.ToString());
            // The two placeholders never overlap, so id 12 and forecastId 5 give
            // /sales/opportunities/12/forecast/5, whichever is replaced first.
            path = path.Replace("{forecastId}", forecastId.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", null, null);
        }

        /// <summary>
        /// Blocking wrapper over GetForecastByIdAsync.
        /// </summary>
        public Response GetForecastById(int? id, int? forecastId)
        {
            // Holds the calling thread until the read completes.
            return GetForecastByIdAsync(id, forecastId).Result;
        }

        /// <summary>
        /// Replaces one opportunity forecast item.
        /// </summary>
        public async Task<Response> ReplaceForecastByIdAsync(int? id, int? forecastId, Forecast forecast)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (forecastId == null) missingParams.Add("forecastId");
            // All three required values are checked before the throw, so the caller learns of
            // every missing one at once.
            if (forecast == null) missingParams.Add("forecast");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/{id}/forecast/{forecastId}";
            path = path.Replace("{id}", id.ToString());
            path = path.Replace("{forecastId}", forecastId.ToString());
            // PUT sends the full forecast model, not a set of changes.
            return await _apiClient.InvokeAPIAsync(path, "PUT", null, forecast);
        }

        /// <summary>
        /// Blocking wrapper over ReplaceForecastByIdAsync.
        /// </summary>
        public Response ReplaceForecastById(int? id, int? forecastId, Forecast forecast)
        {
            return ReplaceForecastByIdAsync(id, forecastId, forecast).Result;
        }

        /// <summary>
        /// Deletes one opportunity forecast item.
        /// </summary>
        public async Task<Response> DeleteForecastByIdAsync(int? id, int? forecastId)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (forecastId == null) missingParams.Add("forecastId");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/{id}/forecast/{forecastId}";
            path = path.Replace("{id}", id.ToString());
            path = path.Replace("{forecastId}", forecastId.ToString());
            // Delete has no body, and the item is identified by its path alone.
            return await _apiClient.InvokeAPIAsync(path, "DELETE", null, null);
        }

        /// <summary>
        /// Blocking wrapper over DeleteForecastByIdAsync.
        /// </summary>
        public Response DeleteForecastById(int? id, int? forecastId)
        {
            return DeleteForecastByIdAsync(id, forecastId).Result;
        }

        /// <summary>
        /// Applies the patch operations to one opportunity forecast item.
        /// </summary>
        public async Task<Response> UpdateForecastByIdAsync(int? id, int? forecastId, IList<PatchOperation> operations)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (forecastId == null) missingParams.Add("forecastId");
            // Only null is rejected, so an empty operations list is still sent.
            if (operations == null) missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/{id}/forecast/{forecastId}";
            path = path.Replace("{id}", id.ToString());
            path = path.Replace("{forecastId}", forecastId.ToString());
            // The operations list is the PATCH body on the single-item path.
            return await _apiClient.InvokeAPIAsync(path, "PATCH", null, operations);
        }

        /// <summary>
        /// Blocking wrapper over UpdateForecastByIdAsync.
        /// </summary>
        public Response UpdateForecastById(int? id, int? forecastId, IList<PatchOperation> operations)
        {
            // Blocks the calling thread until the patch request finishes; failures come back
            // wrapped in an AggregateException.
            return UpdateForecastByIdAsync(id, forecastId, operations).Result;
        }
    }
}
