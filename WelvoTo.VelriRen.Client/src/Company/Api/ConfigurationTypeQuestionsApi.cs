/*
 * Sends requests about the questions of one configuration type through the shared ApiClient. Every
 * method needs the type id, because it fills the {id} segment of the path. Methods on a single
 * question also need questionId, and create, replace and patch need a body. All these are checked
 * for null first, and one ApiException with status 400 names every missing argument before any
 * request is sent. Each synchronous method only waits on Result of its async counterpart.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Company.Model;

namespace WelvoTo.VelriRen.Client.Company.Api
{
    /// <summary>
    /// Wraps the question endpoints of one configuration type, under
    /// "/company/configurations/types/{id}/questions"; id is the type and questionId the question.
    /// </summary>
    public class ConfigurationTypeQuestionsApi : IConfigurationTypeQuestionsApi
    {
        /// <summary>
        /// Supplied by the constructor and used by each request on this instance; no other state is
        /// kept.
        /// </summary>
        private ApiClient _apiClient;

        public ConfigurationTypeQuestionsApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        public async Task<Response> GetQuestionsAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Even listing requires id, since the questions are found under their type's path.
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // For id 4 the path is "/company/configurations/types/4/questions".
            var path = "/company/configurations/types/{id}/questions".Replace("{id}", id.ToString());
            var queryParams = new Dictionary<String, String>();
            // Query entries are added only for arguments that are not null, so leaving every
            // filter at its default sends an empty map.
            if (conditions != null) queryParams.Add("conditions", conditions);
            if (orderBy != null) queryParams.Add("orderBy", orderBy);
            if (childconditions != null) queryParams.Add("childconditions", childconditions);
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions);
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        public Response GetQuestions(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Blocking on Result surfaces the ApiException from a failed check, or any request
            // failure, wrapped in an AggregateException.
            return GetQuestionsAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        public async Task<Response> CreateQuestionAsync(int? id, ConfigurationTypeQuestion configurationTypeQuestion)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            // Both the type id and the question body are required. If both are null, the message
            // reads "id,configurationTypeQuestion".
            if (configurationTypeQuestion == null) missingParams.Add("configurationTypeQuestion");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/company/configurations/types/{id}/questions".Replace("{id}", id.ToString());
            // The new question is sent as the POST body under its type's path.
            return await _apiClient.InvokeAPIAsync(path, "POST", null, configurationTypeQuestion);
        }

        public Response CreateQuestion(int? id, ConfigurationTypeQuestion configurationTypeQuestion)
        {
            return CreateQuestionAsync(id, configurationTypeQuestion).Result;
        }

        public async Task<Response> GetQuestionsCountAsync(int? id, string conditions = null)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // The count path for the type's questions takes only the conditions filter.
            var path = "/company/configurations/types/{id}/questions/count".Replace("{id}", id.ToString());
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        public Response GetQuestionsCount(int? id, string conditions = null)
        {
            return GetQuestionsCountAsync(id, conditions).Result;
        }

        public async Task<Response> GetQuestionByIdAsync(int? id, int? questionId)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            // Both ids are required because each one fills its own path segment.
            if (questionId == null) missingParams.Add("questionId");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            // {id} is replaced first, and "{questionId}" does not contain "{id}", so neither
            // replacement touches the other. For example, id 4 and questionId 11 give
            // "/company/configurations/types/4/questions/11".
            var path = "/company/configurations/types/{id}/questions/{questionId}".Replace("{id}", id.ToString()).Replace("{questionId}", questionId.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", null, null);
        }

        public Response GetQuestionById(int? id, int? questionId)
        {
            return GetQuestionByIdAsync(id, questionId).Result;
        }

        public async Task<Response> ReplaceQuestionByIdAsync(int? id, int? questionId, ConfigurationTypeQuestion configurationTypeQuestion)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (questionId == null) missingParams.Add("questionId");
            // All three arguments are checked before throwing. With questionId and the body both
            // null, the message is "questionId,configurationTypeQuestion".
            if (configurationTypeQuestion == null) missingParams.Add("configurationTypeQuestion");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/company/configurations/types/{id}/questions/{questionId}".Replace("{id}", id.ToString()).Replace("{questionId}", questionId.ToString());
            // PUT sends the whole question object, while PATCH below sends only a list of
            // operations.
            return await _apiClient.InvokeAPIAsync(path, "PUT", null, configurationTypeQuestion);
        }

        public Response ReplaceQuestionById(int? id, int? questionId, ConfigurationTypeQuestion configurationTypeQuestion)
        {
            return ReplaceQuestionByIdAsync(id, questionId, configurationTypeQuestion).Result;
        }

        public async Task<Response> DeleteQuestionByIdAsync(int? id, int? questionId)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (questionId == null) missingParams.Add("questionId");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/company/configurations/types/{id}/questions/{questionId}".Replace("{id}", id.ToString()).Replace("{questionId}", questionId.ToString());
            // DELETE carries no body or query, so both ids in the path select the question.
            return await _apiClient.InvokeAPIAsync(path, "DELETE", null, null);
        }

        public Response DeleteQuestionById(int? id, int? questionId)
        {
            return DeleteQuestionByIdAsync(id, questionId).Result;
        }

        public async Task<Response> UpdateQuestionByIdAsync(int? id, int? questionId, IList<PatchOperation> operations)
        {
            var missingParams = new List<String>();
            if (id == null) missingParams.Add("id");
            if (questionId == null) missingParams.Add("questionId");
            // An empty operations list is not null, so it passes and is sent.
            if (operations == null) missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/company/configurations/types/{id}/questions/{questionId}".Replace("{id}", id.ToString()).Replace("{questionId}", questionId.ToString());
            // The operations list is the PATCH body.
            return await _apiClient.InvokeAPIAsync(path, "PATCH", null, operations);
        }

        public Response UpdateQuestionById(int? id, int? questionId, IList<PatchOperation> operations)
        {
            return UpdateQuestionByIdAsync(id, questionId, operations).Result;
        }
    }
}
