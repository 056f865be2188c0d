/*
 * Declares the survey result operations in async and blocking pairs, each taking an id first, with
 * the same argument shape as BoardTypesApi: a child resultId for single results, and either a
 * SurveyResult or a list of PatchOperation as the payload.
 */
using System;
using WelvoTo.VelriRen.Client.Service.Model;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Service.Api
{
    /// <summary>
    /// The survey results calls that SurveyResultsApi implements; each blocking call has an async twin.
    /// </summary>
    public interface ISurveyResultsApi
    {
        /// <summary>
        /// When a call goes through this interface, C# applies the null defaults declared here,
        /// since optional parameter defaults come from the static type at the call site.
        /// </summary>
        System.Threading.Tasks.Task<Response> GetResultsAsync(int? id, string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null);
        Response GetResults(int? id, string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null);
        System.Threading.Tasks.Task<Response> CreateResultAsync(int? id, SurveyResult surveyResult);
        Response CreateResult(int? id, SurveyResult surveyResult);
        System.Threading.Tasks.Task<Response> GetResultsCountAsync(int? id, string conditions=null);
        Response GetResultsCount(int? id, string conditions=null);
        System.Threading.Tasks.Task<Response> GetResultByIdAsync(int? id, int? resultId);
        Response GetResultById(int? id, int? resultId);
        System.Threading.Tasks.Task<Response> ReplaceResultByIdAsync(int? id, int? resultId, SurveyResult surveyResult);
        Response ReplaceResultById(int? id, int? resultId, SurveyResult surveyResult);
        System.Threading.Tasks.Task<Response> DeleteResultByIdAsync(int? id, int? resultId);
        Response DeleteResultById(int? id, int? resultId);
        /// <summary>
        /// The patch payload type is written with its full namespace because this file imports
        /// neither System.Collections.Generic nor System.Threading.Tasks.
        /// </summary>
        System.Threading.Tasks.Task<Response> UpdateResultByIdAsync(int? id, int? resultId, System.Collections.Generic.IList<PatchOperation> operations);
        Response UpdateResultById(int? id, int? resultId, System.Collections.Generic.IList<PatchOperation> operations);
    }
}
