/*
 * Builds and sends the GET requests for the report list, one report's rows and one report's row
 * count, all through the single ApiClient held in _apiClient. Each async method first checks its
 * required argument, fills the path template and builds a query dictionary from the optional
 * arguments that are not null. It then hands path, verb, query and a null body to InvokeAPIAsync
 * and returns that Response unchanged. Each blocking method calls its async twin and reads Result,
 * so it holds the calling thread until the call ends.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WelvoTo.VelriRen.Client.System.Api
{
    /// <summary>
    /// Calls the report endpoints under /system/reports through the ApiClient given to the constructor;
    /// each blocking method waits on its async twin.
    /// </summary>
    public class ReportsApi : IReportsApi
    {
        /// <summary>
        /// Set once by the constructor and used by every call; nothing here checks it for null, so
        /// a null client fails only when a method first calls InvokeAPIAsync.
        /// </summary>
        private ApiClient _apiClient;

        public ReportsApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// An argument that is null adds no key, but an empty string still becomes a key with an
        /// empty value. The keys are distinct literals, so Dictionary.Add cannot meet a duplicate.
        /// </summary>
        public async Task<Response> GetReportsAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null)
        {
            var path = "/system/reports";
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            queryParams = new Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response GetReports(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null)
        {
            // Reading Result on a faulted task throws an AggregateException that wraps the
            // underlying error, not the error itself.
            return GetReportsAsync(conditions, orderBy, childconditions, customfieldconditions).Result;
        }

        /// <summary>
        /// Reads the rows of the report reportName.
        /// </summary>
        public async Task<Response> GetReportDataAsync(string reportName, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null, string columns = null)
        {
            // Every missing required argument is gathered first so that one message names them
            // all. The ApiException is thrown inside an async method, so it is stored in the
            // returned task and surfaces when the task is awaited, or inside an AggregateException
            // through the blocking twin.
            var missingFields = new List<string>();
            if (reportName == null) missingFields.Add("reportName");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            // reportName is put into the path as given, with no escaping in this method:
            // reportName "Sales" gives /system/reports/Sales.
            var path = "/system/reports/{reportName}".Replace("{reportName}", reportName.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            queryParams = new Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            // ToString on a non-null int? gives plain digits, so page 3 is sent as "3"; a null
            // page or pageSize adds no key.
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            if (columns != null) queryParams.Add("columns", columns.ToString());

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response GetReportData(string reportName, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null, string columns = null)
        {
            return GetReportDataAsync(reportName, conditions, orderBy, childconditions, customfieldconditions, page, pageSize, columns).Result;
        }

        public async Task<Response> GetReportDataCountAsync(string reportName, string conditions = null)
        {
            var missingFields = new List<string>();
            if (reportName == null) missingFields.Add("reportName");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            // Same required check and path fill as the rows call, with /count appended: "Sales"
            // gives /system/reports/Sales/count.
            var path = "/system/reports/{reportName}/count".Replace("{reportName}", reportName.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            queryParams = new Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response GetReportDataCount(string reportName, string conditions = null)
        {
            return GetReportDataCountAsync(reportName, conditions).Result;
        }

        /// <summary>
        /// The rows of the report reportName with no filters or paging. The named argument picks the
        /// full overload; GetReportDataAsync(reportName) would call this method again.
        /// </summary>
        public async Task<Response> GetReportDataAsync(string reportName)
        {
            return await GetReportDataAsync(reportName, conditions: null);
        }

        public Response GetReportData(string reportName)
        {
            // Binds to the one-argument async overload, which forwards to the full overload with
            // every option null.
            return GetReportDataAsync(reportName).Result;
        }
    }
}
