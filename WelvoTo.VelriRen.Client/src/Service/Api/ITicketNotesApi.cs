/*
 * Declares the ticket note operations in async and blocking pairs, all taking an id first; the
 * single-note calls add a noteId, and the create and replace calls carry a ServiceNote.
 */
using System;
using WelvoTo.VelriRen.Client.Service.Model;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Service.Api
{
    /// <summary>
    /// The ticket notes calls that TicketNotesApi implements; each blocking call has an async twin.
    /// </summary>
    public interface ITicketNotesApi
    {
        /// <summary>
        /// Filter and paging arguments are optional and default to null; named arguments must use
        /// the lowercase spellings childconditions and customfieldconditions.
        /// </summary>
        System.Threading.Tasks.Task<Response> GetNotesAsync(int? id, string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null);
        Response GetNotes(int? id, string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null);
        System.Threading.Tasks.Task<Response> CreateNoteAsync(int? id, ServiceNote serviceNote);
        Response CreateNote(int? id, ServiceNote serviceNote);
        /// <summary>
        /// The count takes just the id and conditions.
        /// </summary>
        System.Threading.Tasks.Task<Response> GetNotesCountAsync(int? id, string conditions=null);
        Response GetNotesCount(int? id, string conditions=null);
        System.Threading.Tasks.Task<Response> GetNoteByIdAsync(int? id, int? noteId);
        Response GetNoteById(int? id, int? noteId);
        System.Threading.Tasks.Task<Response> ReplaceNoteByIdAsync(int? id, int? noteId, ServiceNote serviceNote);
        Response ReplaceNoteById(int? id, int? noteId, ServiceNote serviceNote);
        System.Threading.Tasks.Task<Response> DeleteNoteByIdAsync(int? id, int? noteId);
        Response DeleteNoteById(int? id, int? noteId);
        /// <summary>
        /// The task and list types are written in full because this file does not import
        /// System.Threading.Tasks or System.Collections.Generic.
        /// </summary>
        System.Threading.Tasks.Task<Response> UpdateNoteByIdAsync(int? id, int? noteId, System.Collections.Generic.IList<PatchOperation> operations);
        Response UpdateNoteById(int? id, int? noteId, System.Collections.Generic.IList<PatchOperation> operations);
    }
}
