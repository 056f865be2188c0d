/*
 * Knowledge base article records are listed, counted, read, created, replaced, deleted or patched,
 * each through an awaitable Task<Response> method and a blocking Response method with matching
 * parameters. Single-record calls take one int? id, and create and replace take a whole
 * KnowledgeBaseArticle.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Service.Model;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Service.Api
{
    public interface IKnowledgeBaseArticlesApi
    {
        Task<Response> GetArticlesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetArticles(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Task<Response> CreateArticleAsync(KnowledgeBaseArticle knowledgeBaseArticle);
        Response CreateArticle(KnowledgeBaseArticle knowledgeBaseArticle);
        /// <summary>
        /// Counting here accepts customFieldConditions beside conditions, spelled with capitals,
        /// while the list methods spell it customfieldconditions. C# named arguments are
        /// case-sensitive, so a named call must use the spelling of the method it targets.
        /// </summary>
        Task<Response> GetArticlesCountAsync(string conditions = null, string customFieldConditions = null);
        Response GetArticlesCount(string conditions = null, string customFieldConditions = null);
        Task<Response> GetArticleByIdAsync(int? id);
        Response GetArticleById(int? id);
        Task<Response> ReplaceArticleByIdAsync(int? id, KnowledgeBaseArticle knowledgeBaseArticle);
        Response ReplaceArticleById(int? id, KnowledgeBaseArticle knowledgeBaseArticle);
        Task<Response> DeleteArticleByIdAsync(int? id);
        Response DeleteArticleById(int? id);
        Task<Response> UpdateArticleByIdAsync(int? id, IList<PatchOperation> operations);
        Response UpdateArticleById(int? id, IList<PatchOperation> operations);
    }
}
