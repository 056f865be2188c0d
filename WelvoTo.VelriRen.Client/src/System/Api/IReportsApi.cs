/*
 * Declares the report-reading contract: listing reports, and fetching or counting one named
 * report's data. Each operation is an awaitable Task<Response> method with a blocking Response
 * twin; only GetReportData takes page and pageSize, while GetReports does not.
 */
namespace WelvoTo.VelriRen.Client.System.Api
{
    public interface IReportsApi
    {
        global::System.Threading.Tasks.Task<Response> GetReportsAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null);
        
        Response GetReports(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null);
        
        global::System.Threading.Tasks.Task<Response> GetReportDataAsync(string reportName, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null, string columns = null);
        
        Response GetReportData(string reportName, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null, string columns = null);
        
        global::System.Threading.Tasks.Task<Response> GetReportDataCountAsync(string reportName, string conditions = null);
        
        Response GetReportDataCount(string reportName, string conditions = null);
        
        /// <summary>
        /// A call passing only reportName binds to this overload rather than the longer one,
        /// because C# prefers the candidate that needs no defaulted parameters. The longer overload
        /// is reached only when at least one further argument is passed.
        /// </summary>
        global::System.Threading.Tasks.Task<Response> GetReportDataAsync(string reportName);
        
        Response GetReportData(string reportName);
    }
}
