/*
 * Declares the contract for activity stopwatch records: filtered, ordered and paged listing,
 * counting by conditions, creation, and get, replace, delete or patch of one record by its
 * nullable id. Each operation is paired as an awaitable Task<Response> method and a synchronous
 * Response method with identical parameters. The model type comes from Time.Model and
 * PatchOperation from Common.Model.
 */
using System.Collections.Generic;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Time.Model;

namespace WelvoTo.VelriRen.Client.Time.Api
{
    public interface IActivityStopwatchesApi
    {
        /// <summary>
        /// global:: is needed here as well. Name lookup from WelvoTo.VelriRen.Client.Time.Api
        /// reaches WelvoTo.VelriRen.Client, where System names the client's own namespace and not
        /// the framework one.
        /// </summary>
        global::System.Threading.Tasks.Task<Response> GetActivitystopwatchesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        
        Response GetActivitystopwatches(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        
        global::System.Threading.Tasks.Task<Response> CreateActivitystopwatcheAsync(ActivityStopwatch activityStopwatch);
        
        Response CreateActivitystopwatche(ActivityStopwatch activityStopwatch);
        
        global::System.Threading.Tasks.Task<Response> GetActivitystopwatchesCountAsync(string conditions = null);
        
        Response GetActivitystopwatchesCount(string conditions = null);
        
        global::System.Threading.Tasks.Task<Response> GetActivitystopwatcheByIdAsync(int? id);
        
        Response GetActivitystopwatcheById(int? id);
        
        global::System.Threading.Tasks.Task<Response> ReplaceActivitystopwatcheByIdAsync(int? id, ActivityStopwatch activityStopwatch);
        
        Response ReplaceActivitystopwatcheById(int? id, ActivityStopwatch activityStopwatch);
        
        global::System.Threading.Tasks.Task<Response> DeleteActivitystopwatcheByIdAsync(int? id);
        
        Response DeleteActivitystopwatcheById(int? id);
        
        global::System.Threading.Tasks.Task<Response> UpdateActivitystopwatcheByIdAsync(int? id, IList<PatchOperation> operations);
        
        Response UpdateActivitystopwatcheById(int? id, IList<PatchOperation> operations);
    }
}
