using System;
using System.Collections.Generic;
using System.Linq;
using WelvoTo.VelriRen.Client.Time.Model;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Time.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class ScheduleStopwatchesApi : IScheduleStopwatchesApi
    {

        /// <summary>
        /// Every request in this class goes through this one client. It is set once in the
        /// constructor and never replaced afterwards.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="ScheduleStopwatchesApi"/> class
        /// using a client instance to perform the requests.
        /// </summary>
        /// <param name='apiClient'> An instance of ApiClient</param>
        public ScheduleStopwatchesApi(ApiClient apiClient)
        {
            // The client is stored as given, with no null check. A null here first surfaces when a
            // method reaches its InvokeAPIAsync call.
            _apiClient = apiClient;
        }

        /// <summary>
        ///  Returns a list of Schedule StopWatch records.
        /// </summary>
        /// <remarks>
        /// This endpoint will return any schedule stopwatch object the API user has Time access to.
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="conditions">append conditions (optional)</param>
        /// <param name="orderBy">append order by (optional)</param>
        /// <param name="childconditions">child conditions (optional)</param>
        /// <param name="customfieldconditions">custom field conditions (optional)</param>
        /// <param name="page">page (optional)</param>
        /// <param name="pageSize">Page size (optional)</param>
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> GetSchedulestopwatchesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // The list endpoint takes no path placeholders, so this path is sent unchanged. All
            // filtering and paging travel in the query string.
            var path = "/time/schedulestopwatches";
            var method = "GET";

            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The dictionary is always created here, even when every argument is null, so the
            // client receives an empty map rather than null. POST, PUT and PATCH instead pass null
            // because they send no query string.
            queryParams = new Dictionary<string, string>();
            // Only null leaves a filter out. An empty string is still added and sent as an empty
            // "conditions" value.
            if (conditions != null) {
                queryParams.Add("conditions", conditions);
            }
            if (orderBy != null) {
                queryParams.Add("orderBy", orderBy);
            }
            if (childconditions != null) {
                queryParams.Add("childconditions", childconditions);
            }
            if (customfieldconditions != null) {
                queryParams.Add("customfieldconditions", customfieldconditions);
            }
            // A nullable int with a value formats as plain decimal digits, so page 3 becomes "3".
            // Each key is added at most once, so Add never meets a duplicate key.
            if (page != null) {
                queryParams.Add("page", page.ToString());
            }
            if (pageSize != null) {
                queryParams.Add("pageSize", pageSize.ToString());
            }
            
            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync(path,  method,  queryParams,  postBody);
            
            return response;
          
        }

         /// <summary>
        ///  Returns a list of Schedule StopWatch records.
        /// </summary>
        /// <remarks>
        /// This endpoint will return any schedule stopwatch object the API user has Time access to.
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="conditions">append conditions (optional)</param>
        /// <param name="orderBy">append order by (optional)</param>
        /// <param name="childconditions">child conditions (optional)</param>
        /// <param name="customfieldconditions">custom field conditions (optional)</param>
        /// <param name="page">page (optional)</param>
        /// <param name="pageSize">Page size (optional)</param>
        /// <returns>Response</returns>
        public Response GetSchedulestopwatches(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // This blocks the calling thread until the asynchronous call finishes. A failure,
            // including the validation ApiException, reaches the caller wrapped in an
            // AggregateException rather than thrown directly.
            return GetSchedulestopwatchesAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        ///  Creates a Schedule StopWatch record based on the object passed into the request body.
        /// </summary>
        /// <remarks>
        /// This endpoint will create a schedule stopwatch object.&lt;p&gt;Required Field: Member&lt;/p&gt;&lt;p&gt;Required Field: ScheduleId&lt;/p&gt;&lt;p&gt;Required Field: Status&lt;/p&gt;
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> CreateSchedulestopwatcheAsync(ScheduleStopwatch scheduleStopwatch)
        {
            // verify the required parameters are set
            var missingParams = new List<string>();
            // Missing arguments are gathered into one list so a single exception names them all.
            // If the body is null, only "scheduleStopwatch" is listed.
            if (scheduleStopwatch == null) 
                missingParams.Add("scheduleStopwatch");
            // This throws with status 400 before any request is built, so nothing is sent. It must
            // come before the field checks below, because they dereference scheduleStopwatch.
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            // verify the required fields are set
            var missingFields = new List<string>();
            // These checks only test for null. Any non-null Member, ScheduleId or Status passes,
            // whatever its content.
            if (scheduleStopwatch.Member == null)
                missingFields.Add("Member");
            if (scheduleStopwatch.ScheduleId == null)
                missingFields.Add("ScheduleId");
            if (scheduleStopwatch.Status == null)
                missingFields.Add("Status");
            // All missing fields are reported together, in check order and joined by commas. If
            // all three are missing the message ends "Member,ScheduleId,Status".
            if (missingFields.Count > 0)
                throw new ApiException(400, "Missing required field(s) for scheduleStopwatch: " + string.Join(",", missingFields));
            var path = "/time/schedulestopwatches";
            var method = "POST";

            Dictionary<string, string> queryParams = null;
            object postBody = null;

            // The model object itself becomes the request body, and queryParams stays null because
            // a create sends no query string.
            postBody = scheduleStopwatch;
            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync(path,  method,  queryParams,  postBody);
            
            return response;
          
        }

         /// <summary>
        ///  Creates a Schedule StopWatch record based on the object passed into the request body.
        /// </summary>
        /// <remarks>
        /// This endpoint will create a schedule stopwatch object.&lt;p&gt;Required Field: Member&lt;/p&gt;&lt;p&gt;Required Field: ScheduleId&lt;/p&gt;&lt;p&gt;Required Field: Status&lt;/p&gt;
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Response</returns>
        public Response CreateSchedulestopwatche(ScheduleStopwatch scheduleStopwatch)
        {
            // This blocks until completion, and errors arrive wrapped in an AggregateException.
            return CreateSchedulestopwatcheAsync(scheduleStopwatch).Result;
        }

        /// <summary>
        /// Returns the count of Schedule StopWatch instances based on optional conditions.
        /// </summary>
        /// <remarks>
        /// This endpoint will return any schedule stopwatch object the API user has Time access to.
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="conditions">append conditions (optional)</param>
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> GetSchedulestopwatchesCountAsync(string conditions = null)
        {
            // "/count" selects the count endpoint. Unlike the list call, it accepts only
            // "conditions", with no paging or ordering.
            var path = "/time/schedulestopwatches/count";
            var method = "GET";

            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The map is created even when conditions is null, so the count request goes out with
            // no filter.
            queryParams = new Dictionary<string, string>();
            if (conditions != null) {
                queryParams.Add("conditions", conditions);
            }
            
            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync(path,  method,  queryParams,  postBody);
            
            return response;
          
        }

         /// <summary>
        /// Returns the count of Schedule StopWatch instances based on optional conditions.
        /// </summary>
        /// <remarks>
        /// This endpoint will return any schedule stopwatch object the API user has Time access to.
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="conditions">append conditions (optional)</param>
        /// <returns>Response</returns>
        public Response GetSchedulestopwatchesCount(string conditions = null)
        {
            // This blocks the calling thread, and errors arrive wrapped in an AggregateException.
            return GetSchedulestopwatchesCountAsync(conditions).Result;
        }

        /// <summary>
        /// Returns a specific Schedule StopWatch instance by <code>id</code>.
        /// </summary>
        /// <remarks>
        /// This endpoint will return any schedule stopwatch object the API user has Time access to.
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">schedule StopWatch identifier</param>
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> GetSchedulestopwatcheByIdAsync(int? id)
        {
            // verify the required parameters are set
            var missingParams = new List<string>();
            // The id must be checked first. For a null int?, ToString() returns an empty string,
            // which would leave the placeholder replaced with nothing.
            if (id == null) 
                missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            var path = "/time/schedulestopwatches/{id}";
            var method = "GET";

            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The literal "{id}" is swapped for the id's decimal digits, so 42 gives
            // "/time/schedulestopwatches/42". A negative id keeps its minus sign.
            path = path.Replace("{" + "id" + "}", id.ToString());
            
            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync(path,  method,  queryParams,  postBody);
            
            return response;
          
        }

         /// <summary>
        /// Returns a specific Schedule StopWatch instance by <code>id</code>.
        /// </summary>
        /// <remarks>
        /// This endpoint will return any schedule stopwatch object the API user has Time access to.
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">schedule StopWatch identifier</param>
        /// <returns>Response</returns>
        public Response GetSchedulestopwatcheById(int? id)
        {
            // This blocks until completion, and errors arrive wrapped in an AggregateException.
            return GetSchedulestopwatcheByIdAsync(id).Result;
        }

        /// <summary>
        /// Updates an existing Schedule StopWatch by <code>id</code>.
        /// </summary>
        /// <remarks>
        /// This endpoint allows API users to update all Schedule StopWatch data by schedule stopwatch id.&lt;p&gt;Required Field: Member&lt;/p&gt;&lt;p&gt;Required Field: ScheduleId&lt;/p&gt;&lt;p&gt;Required Field: Status&lt;/p&gt;
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">schedule StopWatch identifier</param>
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> ReplaceSchedulestopwatcheByIdAsync(int? id, ScheduleStopwatch scheduleStopwatch)
        {
            // verify the required parameters are set
            var missingParams = new List<string>();
            // Both arguments are checked before either is used. If both are null, the message
            // lists "id,scheduleStopwatch".
            if (id == null) 
                missingParams.Add("id");
            if (scheduleStopwatch == null) 
                missingParams.Add("scheduleStopwatch");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            // verify the required fields are set
            var missingFields = new List<string>();
            // PUT replaces the whole record, so it enforces the same required fields as create.
            // This only runs once the body is known to be non-null.
            if (scheduleStopwatch.Member == null)
                missingFields.Add("Member");
            if (scheduleStopwatch.ScheduleId == null)
                missingFields.Add("ScheduleId");
            if (scheduleStopwatch.Status == null)
                missingFields.Add("Status");
            if (missingFields.Count > 0)
                throw new ApiException(400, "Missing required field(s) for scheduleStopwatch: " + string.Join(",", missingFields));
            var path = "/time/schedulestopwatches/{id}";
            var method = "PUT";

            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The path is built only after validation has passed, so id is non-null here.
            path = path.Replace("{" + "id" + "}", id.ToString());

            // The full object is sent as the PUT body.
            postBody = scheduleStopwatch;
            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync(path,  method,  queryParams,  postBody);
            
            return response;
          
        }

         /// <summary>
        /// Updates an existing Schedule StopWatch by <code>id</code>.
        /// </summary>
        /// <remarks>
        /// This endpoint allows API users to update all Schedule StopWatch data by schedule stopwatch id.&lt;p&gt;Required Field: Member&lt;/p&gt;&lt;p&gt;Required Field: ScheduleId&lt;/p&gt;&lt;p&gt;Required Field: Status&lt;/p&gt;
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">schedule StopWatch identifier</param>
        /// <returns>Response</returns>
        public Response ReplaceSchedulestopwatcheById(int? id, ScheduleStopwatch scheduleStopwatch)
        {
            // This blocks until completion, and errors arrive wrapped in an AggregateException.
            return ReplaceSchedulestopwatcheByIdAsync(id, scheduleStopwatch).Result;
        }

        /// <summary>
        /// Deletes an existing Schedule StopWatch by <code>id</code>.
        /// </summary>
        /// <remarks>
        /// This endpoint allows API users to delete all Schedule StopWatch data by schedule stopwatch id.
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">schedule StopWatch identifier</param>
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> DeleteSchedulestopwatcheByIdAsync(int? id)
        {
            // verify the required parameters are set
            var missingParams = new List<string>();
            // Only the id is required, and a delete sends neither a query string nor a body.
            if (id == null) 
                missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            var path = "/time/schedulestopwatches/{id}";
            var method = "DELETE";

            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // For example, id 7 gives "/time/schedulestopwatches/7".
            path = path.Replace("{" + "id" + "}", id.ToString());
            
            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync(path,  method,  queryParams,  postBody);
            
            return response;
          
        }

         /// <summary>
        /// Deletes an existing Schedule StopWatch by <code>id</code>.
        /// </summary>
        /// <remarks>
        /// This endpoint allows API users to delete all Schedule StopWatch data by schedule stopwatch id.
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">schedule StopWatch identifier</param>
        /// <returns>Response</returns>
        public Response DeleteSchedulestopwatcheById(int? id)
        {
            // This blocks until completion, and errors arrive wrapped in an AggregateException.
            return DeleteSchedulestopwatcheByIdAsync(id).Result;
        }

        /// <summary>
        /// Updates an existing Schedule StopWatch by <code>id</code>.
        /// </summary>
        /// <remarks>
        /// This endpoint allows API users to update specific Schedule StopWatch data by schedule stopwatch id.
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">schedule StopWatch identifier</param>
        /// <returns>Response</returns>
        public async System.Threading.Tasks.Task<Response> UpdateSchedulestopwatcheByIdAsync(int? id, IList<PatchOperation> operations)
        {
            // verify the required parameters are set
            var missingParams = new List<string>();
            if (id == null) 
                missingParams.Add("id");
            // Only a null list is rejected. An empty operations list passes this check and is sent
            // as an empty body.
            if (operations == null) 
                missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParams));
            var path = "/time/schedulestopwatches/{id}";
            var method = "PATCH";

            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The operations list is not inspected here. No required fields are checked for PATCH,
            // unlike PUT.
            path = path.Replace("{" + "id" + "}", id.ToString());

            // The list of patch operations itself is the request body.
            postBody = operations;
            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync(path,  method,  queryParams,  postBody);
            
            return response;
          
        }

         /// <summary>
        /// Updates an existing Schedule StopWatch by <code>id</code>.
        /// </summary>
        /// <remarks>
        /// This endpoint allows API users to update specific Schedule StopWatch data by schedule stopwatch id.
        /// </remarks>
        /// <exception cref="WelvoTo.VelriRen.Client.Time.Api.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">schedule StopWatch identifier</param>
        /// <returns>Response</returns>
        public Response UpdateSchedulestopwatcheById(int? id, IList<PatchOperation> operations)
        {
            // This blocks until completion, and errors arrive wrapped in an AggregateException.
            return UpdateSchedulestopwatcheByIdAsync(id, operations).Result;
        }
    }
}
