/*
 * Wraps the survey endpoints under /service/surveys in async methods, each paired with a blocking
 * method that waits on its task. Calls on the whole collection (list, count, create) need no id.
 * List and count therefore run no argument check and send only the non-null filters as query
 * parameters. Calls on one survey validate id and, where a body is sent, the Survey and its Name,
 * throwing one ApiException with status 400 before any request. They then fill the path template
 * and pass verb, parameters and body to the ApiClient stored at construction.
 */
using System;
using WelvoTo.VelriRen.Client.Service.Model;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Service.Api
{
    public class SurveysApi:ISurveysApi
    {
        /// <summary>
        /// Every request goes through this client. The constructor stores the passed reference
        /// without checking it.
        /// </summary>
        private ApiClient _apiClient;

        public SurveysApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Lists surveys. There is no id and every argument is optional, so nothing is validated
        /// and each argument becomes a query parameter only when non-null.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> GetSurveysAsync(string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null)
        {
            // create path and map variables
            var path = "/service/surveys";
            var method = "GET";
            System.Collections.Generic.Dictionary<string, string> queryParams = null;
            System.Object postBody = null;
            // The map is created even when empty, so InvokeAPIAsync receives a non-null dictionary
            // whenever this method is used.
            queryParams = new System.Collections.Generic.Dictionary<string, string>();
            // Only null is skipped: an empty conditions string still adds the key with an empty
            // value.
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            // Paging values go out as decimal text, e.g. page 3 becomes "3". There is no range
            // check, so zero or negative values are sent unchanged.
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());

            // make the HTTP request
            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }
        /// <summary>
        /// Blocks on the async call. Because it reads Task.Result, exceptions come out wrapped in
        /// an AggregateException.
        /// </summary>
        public Response GetSurveys(string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null)
        {
            return GetSurveysAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// Posts a new survey after checking that the Survey and its Name are present.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> CreateSurveyAsync(Survey survey)
        {
            // verify the required parameter 'survey' is set
            System.Collections.Generic.List<string> required = new System.Collections.Generic.List<string>();
            if (survey == null)
                required.Add("survey");
            if (required.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", required));

            // verify required model properties are set
            System.Collections.Generic.List<string> requiredProperties = new System.Collections.Generic.List<string>();
            // This runs only after the null check above has thrown for a missing survey, so the
            // dereference cannot fail. Only null is tested, so an empty Name is accepted.
            if (survey.Name == null)
                requiredProperties.Add("Name");
            if (requiredProperties.Count > 0)
                throw new ApiException(400, "Missing required field(s) for survey: " + String.Join(",", requiredProperties));

            // create path and map variables
            var path = "/service/surveys";
            var method = "POST";
            System.Collections.Generic.Dictionary<string, string> queryParams = null;
            System.Object postBody = null;
            // The Survey object is the body, and the query parameters stay null.
            postBody = survey;

            // make the HTTP request
            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }
        public Response CreateSurvey(Survey survey)
        {
            return CreateSurveyAsync(survey).Result;
        }

        /// <summary>
        /// Counts surveys, with conditions as the only filter.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> GetSurveysCountAsync(string conditions=null)
        {
            // create path and map variables
            var path = "/service/surveys/count";
            var method = "GET";
            System.Collections.Generic.Dictionary<string, string> queryParams = null;
            System.Object postBody = null;
            queryParams = new System.Collections.Generic.Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());

            // make the HTTP request
            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }
        public Response GetSurveysCount(string conditions=null)
        {
            return GetSurveysCountAsync(conditions).Result;
        }

        /// <summary>
        /// Fetches one survey. For id 7 the path becomes "/service/surveys/7".
        /// </summary>
        public async System.Threading.Tasks.Task<Response> GetSurveyByIdAsync(int? id)
        {
            // verify the required parameter 'id' is set
            System.Collections.Generic.List<string> required = new System.Collections.Generic.List<string>();
            if (id == null)
                required.Add("id");
            // Without this throw, a null id would turn into an empty string and the path
            // "/service/surveys/", which addresses the collection instead of one survey.
            if (required.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",",required));

            // create path and map variables
            var path = "/service/surveys/{id}".Replace("{id}", id.ToString());
            var method = "GET";
            System.Collections.Generic.Dictionary<string, string> queryParams = null;
            System.Object postBody = null;

            // make the HTTP request
            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }
        public Response GetSurveyById(int? id)
        {
            return GetSurveyByIdAsync(id).Result;
        }

        /// <summary>
        /// Replaces survey id with a PUT of the whole Survey, using the same Name rule as
        /// CreateSurveyAsync.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> ReplaceSurveyByIdAsync(int? id, Survey survey)
        {
            // verify the required parameter 'id' is set
            System.Collections.Generic.List<string> required = new System.Collections.Generic.List<string>();
            if (id == null)
                required.Add("id");
            // verify the required parameter 'survey' is set
            if (survey == null)
                required.Add("survey");
            // Both names are joined in one message, so with id and survey null it ends in
            // "id,survey".
            if (required.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", required));

            // verify required model properties are set
            System.Collections.Generic.List<string> requiredProperties = new System.Collections.Generic.List<string>();
            if (survey.Name == null)
                requiredProperties.Add("Name");
            if (requiredProperties.Count > 0)
                throw new ApiException(400, "Missing required field(s) for survey: " + String.Join(",", requiredProperties));

            // create path and map variables
            var path = "/service/surveys/{id}".Replace("{id}", id.ToString());
            var method = "PUT";
            System.Collections.Generic.Dictionary<string, string> queryParams = null;
            System.Object postBody = null;
            postBody = survey;

            // make the HTTP request
            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }
        public Response ReplaceSurveyById(int? id, Survey survey)
        {
            return ReplaceSurveyByIdAsync(id, survey).Result;
        }

        /// <summary>
        /// Sends a DELETE to the single-survey path with no query parameters and no body.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> DeleteSurveyByIdAsync(int? id)
        {
            // verify the required parameter 'id' is set
            System.Collections.Generic.List<string> required = new System.Collections.Generic.List<string>();
            if (id == null)
                required.Add("id");
            if (required.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",",required));

            // create path and map variables
            var path = "/service/surveys/{id}".Replace("{id}", id.ToString());
            var method = "DELETE";
            System.Collections.Generic.Dictionary<string, string> queryParams = null;
            System.Object postBody = null;

            // make the HTTP request
            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }
        public Response DeleteSurveyById(int? id)
        {
            return DeleteSurveyByIdAsync(id).Result;
        }

        /// <summary>
        /// Sends a PATCH with the operations list as the body. Only a null list is rejected, so an
        /// empty list is sent as is.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> UpdateSurveyByIdAsync(int? id, System.Collections.Generic.IList<PatchOperation> operations)
        {
            // verify the required parameter 'id' is set
            System.Collections.Generic.List<string> required = new System.Collections.Generic.List<string>();
            if (id == null)
                required.Add("id");
            // verify the required parameter 'operations' is set
            if (operations == null)
                required.Add("operations");
            if (required.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", required));

            // create path and map variables
            var path = "/service/surveys/{id}".Replace("{id}", id.ToString());
            var method = "PATCH";
            System.Collections.Generic.Dictionary<string, string> queryParams = null;
            System.Object postBody = null;
            postBody = operations;

            // make the HTTP request
            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }
        public Response UpdateSurveyById(int? id, System.Collections.Generic.IList<PatchOperation> operations)
        {
            return UpdateSurveyByIdAsync(id, operations).Result;
        }
    }
}
