/*
 * Declares the contract for schedule stopwatch records, matching the activity stopwatch contract
 * member for member except for the ScheduleStopwatch model type. It covers listing with
 * conditions, orderBy, child and custom field conditions and paging; counting; creation; and
 * per-id get, replace, delete and patch. Async and sync members come in pairs with the same
 * parameters.
 */
using System.Collections.Generic;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Time.Model;

namespace WelvoTo.VelriRen.Client.Time.Api
{
    public interface IScheduleStopwatchesApi
    {
        /// <summary>
        /// Every argument is optional, so a parameterless call compiles with all six left null.
        /// </summary>
        global::System.Threading.Tasks.Task<Response> GetSchedulestopwatchesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        
        Response GetSchedulestopwatches(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        
        global::System.Threading.Tasks.Task<Response> CreateSchedulestopwatcheAsync(ScheduleStopwatch scheduleStopwatch);
        
        Response CreateSchedulestopwatche(ScheduleStopwatch scheduleStopwatch);
        
        global::System.Threading.Tasks.Task<Response> GetSchedulestopwatchesCountAsync(string conditions = null);
        
        Response GetSchedulestopwatchesCount(string conditions = null);
        
        global::System.Threading.Tasks.Task<Response> GetSchedulestopwatcheByIdAsync(int? id);
        
        Response GetSchedulestopwatcheById(int? id);
        
        global::System.Threading.Tasks.Task<Response> ReplaceSchedulestopwatcheByIdAsync(int? id, ScheduleStopwatch scheduleStopwatch);
        
        Response ReplaceSchedulestopwatcheById(int? id, ScheduleStopwatch scheduleStopwatch);
        
        global::System.Threading.Tasks.Task<Response> DeleteSchedulestopwatcheByIdAsync(int? id);
        
        Response DeleteSchedulestopwatcheById(int? id);
        
        /// <summary>
        /// This method takes a list of PatchOperation values and no ScheduleStopwatch, unlike
        /// ReplaceSchedulestopwatcheByIdAsync, which takes a full object alongside the id.
        /// </summary>
        global::System.Threading.Tasks.Task<Response> UpdateSchedulestopwatcheByIdAsync(int? id, IList<PatchOperation> operations);
        
        Response UpdateSchedulestopwatcheById(int? id, IList<PatchOperation> operations);
    }
}
