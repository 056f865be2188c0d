/*
 * Declares the contract for questions nested under a parent record, in async and blocking pairs
 * that return Response. The first id scopes each call, and questionId picks a single question to
 * fetch, replace, delete or patch. The list and count calls take only the parent id.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Company.Model;


namespace WelvoTo.VelriRen.Client.Company.Api {
    public interface IConfigurationTypeQuestionsApi {

        /// <summary>
        /// A call such as GetQuestions(4, page: 2, pageSize: 25) uses named arguments to skip the
        /// four optional strings, which stay null.
        /// </summary>
        Task<Response> GetQuestionsAsync(int? id, string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null);
        Response GetQuestions(int? id, string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null);
        Task<Response> CreateQuestionAsync(int? id, ConfigurationTypeQuestion configurationTypeQuestion);
        Response CreateQuestion(int? id, ConfigurationTypeQuestion configurationTypeQuestion);
        Task<Response> GetQuestionsCountAsync(int? id, string conditions=null);
        Response GetQuestionsCount(int? id, string conditions=null);
        Task<Response> GetQuestionByIdAsync(int? id, int? questionId);
        Response GetQuestionById(int? id, int? questionId);
        Task<Response> ReplaceQuestionByIdAsync(int? id, int? questionId, ConfigurationTypeQuestion configurationTypeQuestion);
        Response ReplaceQuestionById(int? id, int? questionId, ConfigurationTypeQuestion configurationTypeQuestion);
        Task<Response> DeleteQuestionByIdAsync(int? id, int? questionId);
        Response DeleteQuestionById(int? id, int? questionId);
        /// <summary>
        /// Patch operations change parts of a question, whereas the replace pair sends a complete
        /// ConfigurationTypeQuestion.
        /// </summary>
        Task<Response> UpdateQuestionByIdAsync(int? id, int? questionId, IList<PatchOperation> operations);
        Response UpdateQuestionById(int? id, int? questionId, IList<PatchOperation> operations);
    }
}
