/*
 * Turns each knowledge base article operation into an HTTP request on ApiClient: the async method
 * checks required arguments, puts the id into the path, collects any non-null filters as query
 * entries or the article or patch list as the body, and awaits InvokeAPIAsync, while the blocking
 * twin reads the task's Result. The collection routes need no id and do not fail before the
 * request, whereas the single-article routes throw ApiException 400 first when an argument is
 * null. Every method uses the _apiClient field set in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Service.Model;

namespace WelvoTo.VelriRen.Client.Service.Api
{
    /// <summary>
    /// Calls the knowledge base article endpoints under /service/knowledgeBaseArticles through the
    /// ApiClient given to the constructor; each blocking method waits on its async twin.
    /// </summary>
    public class KnowledgeBaseArticlesApi : IKnowledgeBaseArticlesApi
    {
        /// <summary>
        /// Assigned once by the constructor and shared by every request this instance makes.
        /// </summary>
        private ApiClient _apiClient;

        public KnowledgeBaseArticlesApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Nothing is required, so the request is built at once; each non-null argument adds one
        /// query entry under its own name.
        /// </summary>
        public async Task<Response> GetArticlesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            var path = "/service/knowledgeBaseArticles";
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            // An empty dictionary, not null, is passed when every filter is null; the by-id
            // methods pass null.
            queryParams = new Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            // page 1 and pageSize 25 become the entries "1" and "25"; no range check is made, so
            // zero or negative values are sent as given.
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response GetArticles(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Result blocks until the request completes and wraps any failure, including one from
            // InvokeAPIAsync, in an AggregateException.
            return GetArticlesAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// A null article faults the returned task with ApiException 400 "Missing required
        /// parameter(s): knowledgeBaseArticle", and no request is sent.
        /// </summary>
        public async Task<Response> CreateArticleAsync(KnowledgeBaseArticle knowledgeBaseArticle)
        {
            var missingFields = new List<string>();
            if (knowledgeBaseArticle == null) missingFields.Add("knowledgeBaseArticle");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/service/knowledgeBaseArticles";
            var method = "POST";
            Dictionary<string, string> queryParams = null;
            Object postBody = knowledgeBaseArticle;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response CreateArticle(KnowledgeBaseArticle knowledgeBaseArticle)
        {
            return CreateArticleAsync(knowledgeBaseArticle).Result;
        }

        /// <summary>
        /// Unlike the count calls in CodesApi and BoardTypesApi, this one also takes a custom field
        /// filter.
        /// </summary>
        public async Task<Response> GetArticlesCountAsync(string conditions = null, string customFieldConditions = null)
        {
            var path = "/service/knowledgeBaseArticles/count";
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            queryParams = new Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            // The camel-case parameter is sent under the lowercase key customfieldconditions, the
            // same key GetArticlesAsync uses; with both filters null the dictionary stays empty.
            if (customFieldConditions != null) queryParams.Add("customfieldconditions", customFieldConditions.ToString());

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response GetArticlesCount(string conditions = null, string customFieldConditions = null)
        {
            return GetArticlesCountAsync(conditions, customFieldConditions).Result;
        }

        public async Task<Response> GetArticleByIdAsync(int? id)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            // id has a value here, so id 9 yields /service/knowledgeBaseArticles/9; the replace,
            // delete and patch methods build the same path.
            var path = "/service/knowledgeBaseArticles/{id}".Replace("{id}", id.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response GetArticleById(int? id)
        {
            return GetArticleByIdAsync(id).Result;
        }

        /// <summary>
        /// With both arguments null the message is "Missing required parameter(s):
        /// id,knowledgeBaseArticle", since every missing name is gathered before throwing.
        /// </summary>
        public async Task<Response> ReplaceArticleByIdAsync(int? id, KnowledgeBaseArticle knowledgeBaseArticle)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            if (knowledgeBaseArticle == null) missingFields.Add("knowledgeBaseArticle");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/service/knowledgeBaseArticles/{id}".Replace("{id}", id.ToString());
            var method = "PUT";
            Dictionary<string, string> queryParams = null;
            Object postBody = knowledgeBaseArticle;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response ReplaceArticleById(int? id, KnowledgeBaseArticle knowledgeBaseArticle)
        {
            return ReplaceArticleByIdAsync(id, knowledgeBaseArticle).Result;
        }

        /// <summary>
        /// DELETE sends no query entries and no body; only the id in the path identifies the
        /// article.
        /// </summary>
        public async Task<Response> DeleteArticleByIdAsync(int? id)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/service/knowledgeBaseArticles/{id}".Replace("{id}", id.ToString());
            var method = "DELETE";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response DeleteArticleById(int? id)
        {
            return DeleteArticleByIdAsync(id).Result;
        }

        /// <summary>
        /// The operations list goes as the PATCH body; an empty list passes the null check and is
        /// sent as is.
        /// </summary>
        public async Task<Response> UpdateArticleByIdAsync(int? id, IList<PatchOperation> operations)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            if (operations == null) missingFields.Add("operations");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/service/knowledgeBaseArticles/{id}".Replace("{id}", id.ToString());
            var method = "PATCH";
            Dictionary<string, string> queryParams = null;
            Object postBody = operations;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        /// <summary>
        /// Like every blocking method here, this waits on its async twin, so its validation failure
        /// arrives wrapped in an AggregateException.
        /// </summary>
        public Response UpdateArticleById(int? id, IList<PatchOperation> operations)
        {
            return UpdateArticleByIdAsync(id, operations).Result;
        }
    }
}
