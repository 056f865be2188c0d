/*
 * Declares the contract for ticket stopwatch records: filtered and paged listing, counting,
 * creation, and get, replace, delete or patch of a single record by nullable id. Each operation
 * exists as a Task<Response> method for awaiting and as a Response method that returns directly,
 * with matching parameter lists.
 */
using System.Collections.Generic;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Time.Model;

namespace WelvoTo.VelriRen.Client.Time.Api
{
    public interface ITicketStopwatchesApi
    {
        /// <summary>
        /// Arguments are positional in the order conditions, orderBy, childconditions,
        /// customfieldconditions, page, pageSize. To set only pageSize, a caller must name it, as
        /// in pageSize: 50, or pass null for each earlier slot.
        /// </summary>
        global::System.Threading.Tasks.Task<Response> GetTicketstopwatchesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        
        Response GetTicketstopwatches(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        
        global::System.Threading.Tasks.Task<Response> CreateTicketstopwatcheAsync(TicketStopwatch ticketStopwatch);
        
        Response CreateTicketstopwatche(TicketStopwatch ticketStopwatch);
        
        global::System.Threading.Tasks.Task<Response> GetTicketstopwatchesCountAsync(string conditions = null);
        
        Response GetTicketstopwatchesCount(string conditions = null);
        
        global::System.Threading.Tasks.Task<Response> GetTicketstopwatcheByIdAsync(int? id);
        
        Response GetTicketstopwatcheById(int? id);
        
        global::System.Threading.Tasks.Task<Response> ReplaceTicketstopwatcheByIdAsync(int? id, TicketStopwatch ticketStopwatch);
        
        Response ReplaceTicketstopwatcheById(int? id, TicketStopwatch ticketStopwatch);
        
        global::System.Threading.Tasks.Task<Response> DeleteTicketstopwatcheByIdAsync(int? id);
        
        Response DeleteTicketstopwatcheById(int? id);
        
        global::System.Threading.Tasks.Task<Response> UpdateTicketstopwatcheByIdAsync(int? id, IList<PatchOperation> operations);
        
        Response UpdateTicketstopwatcheById(int? id, IList<PatchOperation> operations);
    }
}
