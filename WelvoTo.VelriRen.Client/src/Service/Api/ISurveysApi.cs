/*
 * Declares the survey operations in async and blocking pairs over a flat collection: the list and
 * count calls take no id, while the single-survey calls take one id and, where they change data, a
 * Survey or a list of PatchOperation.
 */
using System;
using WelvoTo.VelriRen.Client.Service.Model;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Service.Api
{
    /// <summary>
    /// The surveys calls that SurveysApi implements; each blocking call has an async twin.
    /// </summary>
    public interface ISurveysApi
    {
        /// <summary>
        /// Optional parameters default to null here, and those are the defaults C# applies to calls
        /// made through an ISurveysApi reference.
        /// </summary>
        System.Threading.Tasks.Task<Response> GetSurveysAsync(string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null);
        Response GetSurveys(string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null);
        System.Threading.Tasks.Task<Response> CreateSurveyAsync(Survey survey);
        Response CreateSurvey(Survey survey);
        /// <summary>
        /// The count takes only conditions, with no ordering, paging or custom field filter.
        /// </summary>
        System.Threading.Tasks.Task<Response> GetSurveysCountAsync(string conditions=null);
        Response GetSurveysCount(string conditions=null);
        System.Threading.Tasks.Task<Response> GetSurveyByIdAsync(int? id);
        Response GetSurveyById(int? id);
        System.Threading.Tasks.Task<Response> ReplaceSurveyByIdAsync(int? id, Survey survey);
        Response ReplaceSurveyById(int? id, Survey survey);
        System.Threading.Tasks.Task<Response> DeleteSurveyByIdAsync(int? id);
        Response DeleteSurveyById(int? id);
        System.Threading.Tasks.Task<Response> UpdateSurveyByIdAsync(int? id, System.Collections.Generic.IList<PatchOperation> operations);
        Response UpdateSurveyById(int? id, System.Collections.Generic.IList<PatchOperation> operations);
    }
}
