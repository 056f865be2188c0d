/*
 * Wraps the survey-result endpoints under /service/surveys/{id}/results in async methods, each
 * paired with a blocking method that waits on its task. Every async method first collects the
 * names of all missing required arguments and throws one ApiException with status 400 before any
 * request is made. It then fills the id placeholders in a fixed path template and builds query
 * parameters or a body. Path, HTTP verb, parameters and body go to the ApiClient given at
 * construction. List and count calls send filters as query parameters, create and replace send a
 * SurveyResult body, and update sends a list of PatchOperation.
 */
using System;
using WelvoTo.VelriRen.Client.Service.Model;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Service.Api
{
    public class SurveyResultsApi:ISurveyResultsApi
    {
        /// <summary>
        /// Every method here sends its request through this client. The constructor stores the
        /// passed reference without checking it, so a null client only surfaces when a method
        /// reaches InvokeAPIAsync.
        /// </summary>
        private ApiClient _apiClient;

        public SurveyResultsApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Lists the results of one survey. The id goes into the path, and each optional filter,
        /// sort or paging argument becomes a query parameter only when it is non-null.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> GetResultsAsync(int? id, string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null)
        {
            // verify the required parameter 'id' is set
            System.Collections.Generic.List<string> required = new System.Collections.Generic.List<string>();
            if (id == null)
                required.Add("id");
            // This throws before any request, so a null id never reaches the path template. There
            // int?.ToString() would give an empty string and produce "/service/surveys//results".
            if (required.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",",required));

            // create path and map variables
            var path = "/service/surveys/{id}/results".Replace("{id}", id.ToString());
            var method = "GET";
            System.Collections.Generic.Dictionary<string, string> queryParams = null;
            System.Object postBody = null;
            // The dictionary is always created, so InvokeAPIAsync gets an empty, non-null map when
            // no optional argument is given. The path-only calls below pass null instead.
            queryParams = new System.Collections.Generic.Dictionary<string, string>();
            // Only null is skipped, so an empty string still adds the key: conditions "" gives a
            // conditions entry with an empty value. Dictionary.Add never meets a duplicate key,
            // because each name is added at most once.
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            // page and pageSize are sent as decimal text, so page 2 with pageSize 25 adds "2" and
            // "25". There is no range check, so zero or negative values pass through unchanged.
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());

            // make the HTTP request
            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }
        /// <summary>
        /// Blocks the calling thread on the async call. Because it reads Task.Result, an
        /// ApiException from the checks arrives wrapped in an AggregateException rather than
        /// directly.
        /// </summary>
        public Response GetResults(int? id, string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null)
        {
            return GetResultsAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// Posts a new result for survey id. It checks the arguments first and then the result's
        /// TicketId, all before the request.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> CreateResultAsync(int? id, SurveyResult surveyResult)
        {
            // verify the required parameter 'id' is set
            System.Collections.Generic.List<string> required = new System.Collections.Generic.List<string>();
            if (id == null)
                required.Add("id");

            // verify the required parameter 'surveyResult' is set
            if (surveyResult == null)
                required.Add("surveyResult");
            // All missing names are reported together: with id and surveyResult both null, the
            // message ends in "id,surveyResult".
            if (required.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", required));

            // verify required model properties are set
            System.Collections.Generic.List<string> requiredProperties = new System.Collections.Generic.List<string>();
            // Dereferencing works here only because the throw above has already ruled out a null
            // surveyResult. Moving this check earlier would turn a missing body into a
            // NullReferenceException.
            if (surveyResult.TicketId == null)
                requiredProperties.Add("TicketId");
            if (requiredProperties.Count > 0)
                throw new ApiException(400, "Missing required field(s) for surveyResult: " + String.Join(",", requiredProperties));

            // create path and map variables
            var path = "/service/surveys/{id}/results".Replace("{id}", id.ToString());
            var method = "POST";
            System.Collections.Generic.Dictionary<string, string> queryParams = null;
            System.Object postBody = null;
            // The SurveyResult object itself is handed over as the body, and the query parameters
            // stay null.
            postBody = surveyResult;

            // make the HTTP request
            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }
        public Response CreateResult(int? id, SurveyResult surveyResult)
        {
            return CreateResultAsync(id, surveyResult).Result;
        }

        /// <summary>
        /// Counts the results of survey id. Only conditions is accepted, so sorting and paging do
        /// not apply.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> GetResultsCountAsync(int? id, string conditions=null)
        {
            // verify the required parameter 'id' is set
            System.Collections.Generic.List<string> required = new System.Collections.Generic.List<string>();
            if (id == null)
                required.Add("id");
            if (required.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",",required));

            // create path and map variables
            var path = "/service/surveys/{id}/results/count".Replace("{id}", id.ToString());
            var method = "GET";
            System.Collections.Generic.Dictionary<string, string> queryParams = null;
            System.Object postBody = null;
            queryParams = new System.Collections.Generic.Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());

            // make the HTTP request
            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }
        public Response GetResultsCount(int? id, string conditions=null)
        {
            return GetResultsCountAsync(id, conditions).Result;
        }

        /// <summary>
        /// Fetches one result. Both placeholders are filled in turn, so id 5 and resultId 12 give
        /// "/service/surveys/5/results/12".
        /// </summary>
        public async System.Threading.Tasks.Task<Response> GetResultByIdAsync(int? id, int? resultId)
        {
            // verify the required parameter 'id' is set
            System.Collections.Generic.List<string> required = new System.Collections.Generic.List<string>();
            if (id == null)
                required.Add("id");
            // verify the required parameter 'resultId' is set
            if (resultId == null)
                required.Add("resultId");
            if (required.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",",required));

            // create path and map variables
            var path = "/service/surveys/{id}/results/{resultId}".Replace("{id}", id.ToString()).Replace("{resultId}", resultId.ToString());
            var method = "GET";
            System.Collections.Generic.Dictionary<string, string> queryParams = null;
            System.Object postBody = null;

            // make the HTTP request
            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }
        public Response GetResultById(int? id, int? resultId)
        {
            return GetResultByIdAsync(id, resultId).Result;
        }

        /// <summary>
        /// Replaces result resultId of survey id with a PUT of the whole SurveyResult. It applies
        /// the same TicketId rule as CreateResultAsync, and one exception can list up to three
        /// missing names.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> ReplaceResultByIdAsync(int? id, int? resultId, SurveyResult surveyResult)
        {
            // verify the required parameter 'id' is set
            System.Collections.Generic.List<string> required = new System.Collections.Generic.List<string>();
            if (id == null)
                required.Add("id");
            // verify the required parameter 'resultId' is set
            if (resultId == null)
                required.Add("resultId");
            // verify the required parameter 'surveyResult' is set
            if (surveyResult == null)
                required.Add("surveyResult");
            if (required.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", required));

            // verify required model properties are set
            System.Collections.Generic.List<string> requiredProperties = new System.Collections.Generic.List<string>();
            if (surveyResult.TicketId == null)
                requiredProperties.Add("TicketId");
            if (requiredProperties.Count > 0)
                throw new ApiException(400, "Missing required field(s) for surveyResult: " + String.Join(",", requiredProperties));

            // create path and map variables
            var path = "/service/surveys/{id}/results/{resultId}".Replace("{id}", id.ToString()).Replace("{resultId}", resultId.ToString());
            var method = "PUT";
            System.Collections.Generic.Dictionary<string, string> queryParams = null;
            System.Object postBody = null;
            postBody = surveyResult;

            // make the HTTP request
            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }
        public Response ReplaceResultById(int? id, int? resultId, SurveyResult surveyResult)
        {
            return ReplaceResultByIdAsync(id, resultId, surveyResult).Result;
        }

        /// <summary>
        /// Sends a DELETE to the same per-result path as GetResultByIdAsync, with neither query
        /// parameters nor a body.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> DeleteResultByIdAsync(int? id, int? resultId)
        {
            // verify the required parameter 'id' is set
            System.Collections.Generic.List<string> required = new System.Collections.Generic.List<string>();
            if (id == null)
                required.Add("id");
            // verify the required parameter 'resultId' is set
            if (resultId == null)
                required.Add("resultId");
            if (required.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",",required));

            // create path and map variables
            var path = "/service/surveys/{id}/results/{resultId}".Replace("{id}", id.ToString()).Replace("{resultId}", resultId.ToString());
            var method = "DELETE";
            System.Collections.Generic.Dictionary<string, string> queryParams = null;
            System.Object postBody = null;

            // make the HTTP request
            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }
        public Response DeleteResultById(int? id, int? resultId)
        {
            return DeleteResultByIdAsync(id, resultId).Result;
        }

        /// <summary>
        /// Sends a PATCH with the operations list as the body. Only a null list is rejected, so an
        /// empty list is sent as is and no single operation is checked here.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> UpdateResultByIdAsync(int? id, int? resultId, System.Collections.Generic.IList<PatchOperation> operations)
        {
            // verify the required parameter 'id' is set
            System.Collections.Generic.List<string> required = new System.Collections.Generic.List<string>();
            if (id == null)
                required.Add("id");
            // verify the required parameter 'resultId' is set
            if (resultId == null)
                required.Add("resultId");
            // verify the required parameter 'operations' is set
            if (operations == null)
                required.Add("operations");
            if (required.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", required));

            // create path and map variables
            var path = "/service/surveys/{id}/results/{resultId}".Replace("{id}", id.ToString()).Replace("{resultId}", resultId.ToString());
            var method = "PATCH";
            System.Collections.Generic.Dictionary<string, string> queryParams = null;
            System.Object postBody = null;
            postBody = operations;

            // make the HTTP request
            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }
        public Response UpdateResultById(int? id, int? resultId, System.Collections.Generic.IList<PatchOperation> operations)
        {
            return UpdateResultByIdAsync(id, resultId, operations).Result;
        }
    }
}
