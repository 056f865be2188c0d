/*
 * Declares the contract for time entry records: filtered and paged listing, counting, creation,
 * and get, replace, delete or patch of one entry by id. Each operation is a Task<Response> and
 * Response pair with the same parameters.
 */
using System.Collections.Generic;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Time.Model;

namespace WelvoTo.VelriRen.Client.Time.Api
{
    public interface ITimeEntriesApi
    {
        global::System.Threading.Tasks.Task<Response> GetEntriesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        
        Response GetEntries(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        
        global::System.Threading.Tasks.Task<Response> CreateEntryAsync(TimeEntry timeEntry);
        
        Response CreateEntry(TimeEntry timeEntry);
        
        /// <summary>
        /// Unlike the other count methods in these files, this one also takes a custom field
        /// argument. It is spelled customFieldConditions here but customfieldconditions in
        /// GetEntriesAsync, so named arguments must use each method's own casing or the call will
        /// not compile.
        /// </summary>
        global::System.Threading.Tasks.Task<Response> GetEntriesCountAsync(string conditions = null, string customFieldConditions = null);
        
        Response GetEntriesCount(string conditions = null, string customFieldConditions = null);
        
        global::System.Threading.Tasks.Task<Response> GetEntryByIdAsync(int? id);
        
        Response GetEntryById(int? id);
        
        global::System.Threading.Tasks.Task<Response> ReplaceEntryByIdAsync(int? id, TimeEntry timeEntry);
        
        Response ReplaceEntryById(int? id, TimeEntry timeEntry);
        
        global::System.Threading.Tasks.Task<Response> DeleteEntryByIdAsync(int? id);
        
        Response DeleteEntryById(int? id);
        
        global::System.Threading.Tasks.Task<Response> UpdateEntryByIdAsync(int? id, IList<PatchOperation> operations);
        
        Response UpdateEntryById(int? id, IList<PatchOperation> operations);
    }
}
