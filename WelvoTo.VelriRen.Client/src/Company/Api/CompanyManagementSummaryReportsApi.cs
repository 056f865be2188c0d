using System;
using System.Collections.Generic;
using System.Linq;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Company.Model;
using Response = WelvoTo.VelriRen.Client.Response;
using ApiException = WelvoTo.VelriRen.Client.ApiException;
namespace WelvoTo.VelriRen.Client.Company.Api
{
    /// <summary>
    /// Client for one company's management summary reports. Each async method checks its arguments
    /// first, then builds the path, then sends one request through the shared ApiClient. Each sync
    /// method wraps the matching async one.
    /// </summary>
    public class CompanyManagementSummaryReportsApi : ICompanyManagementSummaryReportsApi
    {
        /// <summary>
        /// Every request goes through this client, so base address, credentials and serialization
        /// are set there and not in this class.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// The client is stored as given and used by every call. None of the methods here check it,
        /// so a null client only fails at the first request.
        /// </summary>
        public CompanyManagementSummaryReportsApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        
         /// <summary>
        /// Get a company's management summary reports.
        /// </summary>
        /// <param name="id">company id</param>
        /// <param name="conditions"> support operators: = !=  &lt; &lt;=  &gt; &gt;= like contains in not
        ///                       support logical operators: and or
        ///                       support use of parenthesis for random order of operations: ()
        ///                       support properties and field names in queryParameters
        ///                       for less than or equal to, greater than and equal to, contains and in
        ///                       supported operators that follow the queryParameters, the conditions must
        ///                       be:
        ///                           enclosed in quotes
        ///                           start and end with a square brace
        ///                       Examples
        ///                           Equal to:                   conditions=name = &quot;test queue item&quot;
        ///                           Not equal to:               conditions=name != &quot;test queue item&quot;
        ///                           Less than:                  conditions=id &lt; 1000
        ///                           Less-Thane Equal to:        conditions=id &lt;= 1000
        ///                           Greater than:               conditions=id &gt; 1000
        ///                           Greater-Than Equal to:      conditions=id &gt;= 1000
        ///                           Between:                    conditions=id &gt; 999 and id &lt; 1001
        ///                           Like:                       conditions=name like &quot;*test queue item*&quot;
        ///                           Starts with:                conditions=name like &quot;test queue item*&quot;
        ///                           Contains:                   conditions=name contains &quot;test queue item&quot;
        ///                           Not Contains:               conditions=name not contains &quot;test queue item&quot;
        ///                           In:                         conditions=name in [&quot;item1&quot;,&quot;item2&quot;,&quot;item3&quot;,&quot;item4&quot;]
        ///                           Not in:                     conditions=name not in [&quot;item1&quot;,&quot;item2&quot;,&quot;item3&quot;,&quot;item4&quot;]
        ///                           Using Properties in query:  conditions=name = customer/identifier
        ///                           Simple:                     conditions=id &lt; 1000 and status/name = &quot;Active&quot;
        ///                           Complex:                    conditions=(company/identifier != &quot;Cisco&quot; or (id &lt; 1000 and status/name = &quot;Active&quot;))
        /// </param>
        /// <param name="orderBy">Defines how the output should be ordered.
        ///                   Examples:
        ///                       orderBy=name asc
        ///                       orderBy=dateEnagered desc
        ///                       orderBy=name asc,dateEntered desc</param>
        /// <param name="childconditions">Conditions applied to join fields. Field Name included here MUST be included in the Join section above.
        ///                           Supports Equal, Not Equal, Less Than, Greater Than, Not Contains, Contains, Like and logical and,or operators
        ///                           Complex:  company/identifier = &quot;Cisco&quot; or (id &lt; 1000 and status/name = &quot;Active&quot;)
        ///                       Using Properties in query: company/identifier = customer/identifier</param>
        /// <param name="customfieldconditions">Supports Equal, Not Equal, Less Than, Greater Than, Less Than Equals, Greater Than Equals, Between, Like, Contains, Not, Not Contains, In, Not In, Is Blank, Not Contain and logical and,or operators,</param>
        /// <param name="page">The page to be returned.  Used for paging purposes.</param>
        /// <param name="pageSize">The total number of rows to return.  Used for paging purposes.</param>
        /// <returns>Success or fail market object</returns>
        public async System.Threading.Tasks.Task<Response> GetReportsAsync (int? id, string conditions = null,string orderBy = null,string childconditions = null,string customfieldconditions = null,int? page = null,int? pageSize = null)
        {
            // verify the required parameters are set
            var missingParams = new List<string>();
            // The id is nullable so the check below can report it by name. Without it, a null id
            // would turn into an empty path segment, giving
            // "/company/companies//managementSummaryReports".
            if (id == null) missingParams.Add("id");
            // All missing names are collected before throwing, so one exception lists every gap at
            // once. The request is never sent when this fires.
            if (missingParams.Count > 0) {
                // The 400 status is set on the client side to match how the server rejects bad
                // input. Callers can catch it the same way as a server error. The message joins
                // names with a comma and no space.
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            }
            // create path and map variables
            var path = "/company/companies/{id}/managementSummaryReports".Replace("{id}", id.ToString());

            // query params
            Dictionary<String, String> queryParams = null;
            // GET sends no body. The argument is still passed, because the client's invoke method
            // takes all four parts on every call.
            Object postBody = null;
            // The dictionary is always created, even when every filter is null. An empty
            // dictionary means a request with no query string.
            queryParams = new Dictionary<String, String>();
            // Only non-null filters are added, so the server applies its own defaults for the
            // rest. An empty string is not null, so it is still sent, as "conditions=".
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            // Each key is added at most once per call, so Dictionary.Add cannot throw here on a
            // duplicate key.
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            // A nullable int prints as plain digits, for example page 2 becomes "2". A null page
            // is left out rather than sent as an empty value.
            if (page != null) queryParams.Add("page", page.ToString());
            // The client does not check the paging values. A zero or negative number is passed
            // through for the server to judge.
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());

            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync (path, "GET", queryParams, postBody);

            // The response is returned as is, whatever status it carries. Callers must check
            // success themselves; only the argument checks above throw.
            return response;
        }
        
        /// <summary>
        /// Get a company's management summary reports.
        /// </summary>
        /// <param name="id">company id</param>
        /// <param name="conditions"> support operators: = !=  &lt; &lt;=  &gt; &gt;= like contains in not
        ///                       support logical operators: and or
        ///                       support use of parenthesis for random order of operations: ()
        ///                       support properties and field names in queryParameters
        ///                       for less than or equal to, greater than and equal to, contains and in
        ///                       supported operators that follow the queryParameters, the conditions must
        ///                       be:
        ///                           enclosed in quotes
        ///                           start and end with a square brace
        ///                       Examples
        ///                           Equal to:                   conditions=name = &quot;test queue item&quot;
        ///                           Not equal to:               conditions=name != &quot;test queue item&quot;
        ///                           Less than:                  conditions=id &lt; 1000
        ///                           Less-Thane Equal to:        conditions=id &lt;= 1000
        ///                           Greater than:               conditions=id &gt; 1000
        ///                           Greater-Than Equal to:      conditions=id &gt;= 1000
        ///                           Between:                    conditions=id &gt; 999 and id &lt; 1001
        ///                           Like:                       conditions=name like &quot;*test queue item*&quot;
        ///                           Starts with:                conditions=name like &quot;test queue item*&quot;
        ///                           Contains:                   conditions=name contains &quot;test queue item&quot;
        ///                           Not Contains:               conditions=name not contains &quot;test queue item&quot;
        ///                           In:                         conditions=name in [&quot;item1&quot;,&quot;item2&quot;,&quot;item3&quot;,&quot;item4&quot;]
        ///                           Not in:                     conditions=name not in [&quot;item1&quot;,&quot;item2&quot;,&quot;item3&quot;,&quot;item4&quot;]
        ///                           Using Properties in query:  conditions=name = customer/identifier
        ///                           Simple:                     conditions=id &lt; 1000 and status/name = &quot;Active&quot;
        ///                           Complex:                    conditions=(company/identifier != &quot;Cisco&quot; or (id &lt; 1000 and status/name = &quot;Active&quot;))
        /// </param>
        /// <param name="orderBy">Defines how the output should be ordered.
        ///                   Examples:
        ///                       orderBy=name asc
        ///                       orderBy=dateEnagered desc
        ///                       orderBy=name asc,dateEntered desc</param>
        /// <param name="childconditions">Conditions applied to join fields. Field Name included here MUST be included in the Join section above.
        ///                           Supports Equal, Not Equal, Less Than, Greater Than, Not Contains, Contains, Like and logical and,or operators
        ///                           Complex:  company/identifier = &quot;Cisco&quot; or (id &lt; 1000 and status/name = &quot;Active&quot;)
        ///                       Using Properties in query: company/identifier = customer/identifier</param>
        /// <param name="customfieldconditions">Supports Equal, Not Equal, Less Than, Greater Than, Less Than Equals, Greater Than Equals, Between, Like, Contains, Not, Not Contains, In, Not In, Is Blank, Not Contain and logical and,or operators,</param>
        /// <param name="page">The page to be returned.  Used for paging purposes.</param>
        /// <param name="pageSize">The total number of rows to return.  Used for paging purposes.</param>
        /// <returns>Success or fail market object</returns>
        public Response GetReports (int? id, string conditions = null,string orderBy = null,string childconditions = null,string customfieldconditions = null,int? page = null,int? pageSize = null) {
            // Blocks the calling thread until the request finishes. Through .Result, any exception
            // is wrapped in an AggregateException, including the ApiException from the argument
            // check. Callers of this form must unwrap it.
            return GetReportsAsync(id, conditions,orderBy,childconditions,customfieldconditions,page,pageSize).Result;
        }
    
        
         /// <summary>
        /// Create a new management summary report
        /// </summary>
        /// <param name="id">company id</param>
        /// <param name="managementSummary"></param>
        /// <returns>Success or fail market object</returns>
        public async System.Threading.Tasks.Task<Response> CreateReportAsync (int? id, CompanyManagementSummary managementSummary)
        {
            // verify the required parameters are set
            var missingParams = new List<string>();
            // Both the company id and the report body are required. A body check comes before any
            // field is read, because the field check below reads the body.
            if (id == null) missingParams.Add("id");
            // Names are reported in a fixed order. With both missing, the message reads "Missing
            // required parameter(s): id,managementSummary".
            if (managementSummary == null) missingParams.Add("managementSummary");
            // This must run before the field check below. Otherwise a null report would throw a
            // NullReferenceException instead of a 400 ApiException.
            if (missingParams.Count > 0) {
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            }

            // verify list of required fields are included in the model
            {
                // This is a second, separate check with its own message, so a caller can tell a
                // missing argument from an incomplete model.
                var fields = new List<string>();
                // GroupIdentifier is the only field the client requires. Only null is rejected, so
                // an empty string passes and is left for the server to judge.
                if (managementSummary.GroupIdentifier == null) fields.Add("GroupIdentifier");

                // This throws before any request is made, so no partial report is ever created.
                if (fields.Count > 0) {
                    throw new ApiException(400,"Missing required field(s) for managementSummary: " + String.Join(",", fields));
                }
            }
            // create path and map variables
            var path = "/company/companies/{id}/managementSummaryReports".Replace("{id}", id.ToString());

            // query params
            Dictionary<String, String> queryParams = null;
            // POST sends no query string; queryParams stays null on this path.
            Object postBody = null;
            // The model object itself becomes the body. Serializing it is left to the client's
            // invoke method.
            postBody = managementSummary;

            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync (path, "POST", queryParams, postBody);

            // The response body holds the server's result, which may include the new report.
            // Nothing here reads it.
            return response;
        }
        
        /// <summary>
        /// Create a new management summary report
        /// </summary>
        /// <param name="id">company id</param>
        /// <param name="managementSummary"></param>
        /// <returns>Success or fail market object</returns>
        public Response CreateReport (int? id, CompanyManagementSummary managementSummary) {
            // Blocks until the create finishes. A failed check surfaces wrapped in an
            // AggregateException, not as a bare ApiException.
            return CreateReportAsync(id, managementSummary).Result;
        }
    
        
         /// <summary>
        /// Returns the number of records that match the specified conditions.
        /// </summary>
        /// <param name="id">company id</param>
        /// <param name="conditions"> support operators: = !=  &lt; &lt;=  &gt; &gt;= like contains in not
        ///                       support logical operators: and or
        ///                       support use of parenthesis for random order of operations: ()
        ///                       support properties and field names in queryParameters
        ///                       for less than or equal to, greater than and equal to, contains and in
        ///                       supported operators that follow the queryParameters, the conditions must
        ///                       be:
        ///                           enclosed in quotes
        ///                           start and end with a square brace
        ///                       Examples
        ///                           Equal to:                   conditions=name = &quot;test queue item&quot;
        ///                           Not equal to:               conditions=name != &quot;test queue item&quot;
        ///                           Less than:                  conditions=id &lt; 1000
        ///                           Less-Thane Equal to:        conditions=id &lt;= 1000
        ///                           Greater than:               conditions=id &gt; 1000
        ///                           Greater-Than Equal to:      conditions=id &gt;= 1000
        ///                           Between:                    conditions=id &gt; 999 and id &lt; 1001
        ///                           Like:                       conditions=name like &quot;*test queue item*&quot;
        ///                           Starts with:                conditions=name like &quot;test queue item*&quot;
        ///                           Contains:                   conditions=name contains &quot;test queue item&quot;
        ///                           Not Contains:               conditions=name not contains &quot;test queue item&quot;
        ///                           In:                         conditions=name in [&quot;item1&quot;,&quot;item2&quot;,&quot;item3&quot;,&quot;item4&quot;]
        ///                           Not in:                     conditions=name not in [&quot;item1&quot;,&quot;item2&quot;,&quot;item3&quot;,&quot;item4&quot;]
        ///                           Using Properties in query:  conditions=name = customer/identifier
        ///                           Simple:                     conditions=id &lt; 1000 and status/name = &quot;Active&quot;
        ///                           Complex:                    conditions=(company/identifier != &quot;Cisco&quot; or (id &lt; 1000 and status/name = &quot;Active&quot;))
        /// </param>
        /// <returns>Success or fail market object</returns>
        public async System.Threading.Tasks.Task<Response> GetReportsCountAsync (int? id, string conditions = null)
        {
            // verify the required parameters are set
            var missingParams = new List<string>();
            // Same single required argument as the list call, since count is scoped to one
            // company.
            if (id == null) missingParams.Add("id");
            // With id present the list is empty, so this only throws for a null id.
            if (missingParams.Count > 0) {
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            }
            // create path and map variables
            var path = "/company/companies/{id}/managementSummaryReports/count".Replace("{id}", id.ToString());

            // query params
            Dictionary<String, String> queryParams = null;
            // The count call takes no body, and only conditions, not paging or ordering.
            Object postBody = null;
            // Only the conditions filter applies to a count. Passing the same conditions string to
            // the list and count calls keeps the two totals consistent.
            queryParams = new Dictionary<String, String>();
            // A null conditions value leaves the query empty, so the server counts every report
            // for the company.
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());

            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync (path, "GET", queryParams, postBody);

            // The count arrives in the response body; the client does not parse it here.
            return response;
        }
        
        /// <summary>
        /// Returns the number of records that match the specified conditions.
        /// </summary>
        /// <param name="id">company id</param>
        /// <param name="conditions"> support operators: = !=  &lt; &lt;=  &gt; &gt;= like contains in not
        ///                       support logical operators: and or
        ///                       support use of parenthesis for random order of operations: ()
        ///                       support properties and field names in queryParameters
        ///                       for less than or equal to, greater than and equal to, contains and in
        ///                       supported operators that follow the queryParameters, the conditions must
        ///                       be:
        ///                           enclosed in quotes
        ///                           start and end with a square brace
        ///                       Examples
        ///                           Equal to:                   conditions=name = &quot;test queue item&quot;
        ///                           Not equal to:               conditions=name != &quot;test queue item&quot;
        ///                           Less than:                  conditions=id &lt; 1000
        ///                           Less-Thane Equal to:        conditions=id &lt;= 1000
        ///                           Greater than:               conditions=id &gt; 1000
        ///                           Greater-Than Equal to:      conditions=id &gt;= 1000
        ///                           Between:                    conditions=id &gt; 999 and id &lt; 1001
        ///                           Like:                       conditions=name like &quot;*test queue item*&quot;
        ///                           Starts with:                conditions=name like &quot;test queue item*&quot;
        ///                           Contains:                   conditions=name contains &quot;test queue item&quot;
        ///                           Not Contains:               conditions=name not contains &quot;test queue item&quot;
        ///                           In:                         conditions=name in [&quot;item1&quot;,&quot;item2&quot;,&quot;item3&quot;,&quot;item4&quot;]
        ///                           Not in:                     conditions=name not in [&quot;item1&quot;,&quot;item2&quot;,&quot;item3&quot;,&quot;item4&quot;]
        ///                           Using Properties in query:  conditions=name = customer/identifier
        ///                           Simple:                     conditions=id &lt; 1000 and status/name = &quot;Active&quot;
        ///                           Complex:                    conditions=(company/identifier != &quot;Cisco&quot; or (id &lt; 1000 and status/name = &quot;Active&quot;))
        /// </param>
        /// <returns>Success or fail market object</returns>
        public Response GetReportsCount (int? id, string conditions = null) {
            // Blocks on the count request; exceptions come back wrapped by .Result.
            return GetReportsCountAsync(id, conditions).Result;
        }
    
        
         /// <summary>
        /// Get the details of a single management summary report.
        /// </summary>
        /// <param name="id">company id</param>
        /// <param name="reportId">report id</param>
        /// <returns>Success or fail market object</returns>
        public async System.Threading.Tasks.Task<Response> GetReportByIdAsync (int? id, int? reportId)
        {
            // verify the required parameters are set
            var missingParams = new List<string>();
            // Both ids go into the path, so both must be present. A null in either would leave a
            // "//" gap in the URL.
            if (id == null) missingParams.Add("id");
            // When both ids are null, both names are listed, in path order: "id,reportId".
            if (reportId == null) missingParams.Add("reportId");
            if (missingParams.Count > 0) {
                // This throws before the path is built, so neither Replace call ever sees a null.
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            }
            // create path and map variables
            var path = "/company/companies/{id}/managementSummaryReports/{reportId}".Replace("{id}", id.ToString()).Replace("{reportId}", reportId.ToString());

            // query params
            Dictionary<String, String> queryParams = null;
            // A single-item read sends neither a body nor query parameters.
            Object postBody = null;

            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync (path, "GET", queryParams, postBody);

            // A report that does not exist comes back as a normal response with the server's
            // status. No exception is raised here.
            return response;
        }
        
        /// <summary>
        /// Get the details of a single management summary report.
        /// </summary>
        /// <param name="id">company id</param>
        /// <param name="reportId">report id</param>
        /// <returns>Success or fail market object</returns>
        public Response GetReportById (int? id, int? reportId) {
            // Blocks until the read finishes; errors come back wrapped in an AggregateException.
            return GetReportByIdAsync(id, reportId).Result;
        }
    
        
         /// <summary>
        /// Replaces a report object on the client
        /// </summary>
        /// <param name="id">company id</param>
        /// <param name="reportId">report id</param>
        /// <param name="managementSummary"></param>
        /// <returns>Success or fail market object</returns>
        public async System.Threading.Tasks.Task<Response> ReplaceReportByIdAsync (int? id, int? reportId, CompanyManagementSummary managementSummary)
        {
            // verify the required parameters are set
            var missingParams = new List<string>();
            // Replace needs the company, the report and the full new body. All three names are
            // collected before one throw.
            if (id == null) missingParams.Add("id");
            // The placeholders are replaced one after the other. "{id}" is not part of
            // "{reportId}" because of the braces, so the first Replace cannot touch the second.
            // For example, ids 5 and 12 give "/company/companies/5/managementSummaryReports/12".
            if (reportId == null) missingParams.Add("reportId");
            // A null body here would otherwise reach the field check below and throw the wrong
            // kind of exception.
            if (managementSummary == null) missingParams.Add("managementSummary");
            if (missingParams.Count > 0) {
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            }

            // verify list of required fields are included in the model
            {
                var fields = new List<string>();
                // The same single required field as on create. PUT sends the whole object, so the
                // server receives any field left unset too.
                if (managementSummary.GroupIdentifier == null) fields.Add("GroupIdentifier");

                if (fields.Count > 0) {
                    // This message names the model, for example "Missing required field(s) for
                    // managementSummary: GroupIdentifier".
                    throw new ApiException(400,"Missing required field(s) for managementSummary: " + String.Join(",", fields));
                }
            }
            // create path and map variables
            var path = "/company/companies/{id}/managementSummaryReports/{reportId}".Replace("{id}", id.ToString()).Replace("{reportId}", reportId.ToString());

            // query params
            Dictionary<String, String> queryParams = null;
            // PUT carries the whole object as its body and sends no query string.
            Object postBody = null;
            // The caller's object is handed over directly. Changing it before the call completes
            // may change what is sent.
            postBody = managementSummary;

            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync (path, "PUT", queryParams, postBody);

            // The outcome of the replace is only known from this response.
            return response;
        }
        
        /// <summary>
        /// Replaces a report object on the client
        /// </summary>
        /// <param name="id">company id</param>
        /// <param name="reportId">report id</param>
        /// <param name="managementSummary"></param>
        /// <returns>Success or fail market object</returns>
        public Response ReplaceReportById (int? id, int? reportId, CompanyManagementSummary managementSummary) {
            // Blocks until the replace finishes; check failures arrive wrapped in an
            // AggregateException.
            return ReplaceReportByIdAsync(id, reportId, managementSummary).Result;
        }
    
        
         /// <summary>
        /// Deletes a management summary report from the company&#39;s list of related reports
        /// </summary>
        /// <param name="id">company id</param>
        /// <param name="reportId">report id</param>
        /// <returns>Success or fail market object</returns>
        public async System.Threading.Tasks.Task<Response> DeleteReportByIdAsync (int? id, int? reportId)
        {
            // verify the required parameters are set
            var missingParams = new List<string>();
            // A delete needs both ids. With either missing, no request is sent, so nothing can be
            // deleted by accident.
            if (id == null) missingParams.Add("id");
            // Without this check, a null report id would give a path ending in
            // "managementSummaryReports/", a different resource from a single report.
            if (reportId == null) missingParams.Add("reportId");
            if (missingParams.Count > 0) {
                // This is thrown before any request, so a bad call deletes nothing.
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            }
            // create path and map variables
            var path = "/company/companies/{id}/managementSummaryReports/{reportId}".Replace("{id}", id.ToString()).Replace("{reportId}", reportId.ToString());

            // query params
            Dictionary<String, String> queryParams = null;
            // DELETE carries neither body nor query parameters.
            Object postBody = null;

            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync (path, "DELETE", queryParams, postBody);

            // Whether the report existed is only visible in the response status. This method does
            // not throw for it.
            return response;
        }
        
        /// <summary>
        /// Deletes a management summary report from the company&#39;s list of related reports
        /// </summary>
        /// <param name="id">company id</param>
        /// <param name="reportId">report id</param>
        /// <returns>Success or fail market object</returns>
        public Response DeleteReportById (int? id, int? reportId) {
            // Blocks until the delete completes; exceptions are wrapped by .Result.
            return DeleteReportByIdAsync(id, reportId).Result;
        }
    
        
         
        /// <summary>
        /// Update a portion of the specified report object
        /// </summary>
        /// <param name="id">company id</param>
        /// <param name="reportId">report id</param>
        /// <param name="operations"></param>
        /// <returns>Success or fail market object</returns>
        public async System.Threading.Tasks.Task<Response> UpdateReportByIdAsync (int? id, int? reportId, IList<PatchOperation> operations)
        {
            // verify the required parameters are set
            var missingParams = new List<string>();
            // PATCH needs both ids and an operations list. Only null is rejected; an empty list
            // passes and is sent as is.
            if (id == null) missingParams.Add("id");
            if (reportId == null) missingParams.Add("reportId");
            // No rule is checked for the individual operations. Their paths and values are left
            // for the server to validate.
            if (operations == null) missingParams.Add("operations");
            if (missingParams.Count > 0) {
                // This throws before any request, so no partial patch is sent.
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            }
            // create path and map variables
            var path = "/company/companies/{id}/managementSummaryReports/{reportId}".Replace("{id}", id.ToString()).Replace("{reportId}", reportId.ToString());

            // query params
            Dictionary<String, String> queryParams = null;
            // The list is sent in its given order as the request body. Order can matter when one
            // operation depends on an earlier one.
            Object postBody = null;
            // Unlike replace, no model field check is done, since a patch may change any subset of
            // fields.
            postBody = operations;

            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync (path, "PATCH", queryParams, postBody);

            // The patched result, or the server's error, is in this response.
            return response;
        }
        
        /// <summary>
        /// Update a portion of the specified report object
        /// </summary>
        /// <param name="id">company id</param>
        /// <param name="reportId">report id</param>
        /// <param name="operations"></param>
        /// <returns>Success or fail market object</returns>
        public Response UpdateReportById (int? id, int? reportId, IList<PatchOperation> operations) {
            // Blocks until the patch finishes; errors surface wrapped in an AggregateException.
            return UpdateReportByIdAsync(id, reportId, operations).Result;
        }
    }
}
