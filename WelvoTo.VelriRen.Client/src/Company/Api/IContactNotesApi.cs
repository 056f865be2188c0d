/*
 * Declares the contact note calls as one interface, so callers can work through it rather than
 * through the class. Each operation comes as a Task-returning method and a blocking one with the
 * same arguments. Every call takes id first, and calls on a single note also take noteId.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Company.Model;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Company.Api
{
    /// <summary>
    /// The contact notes calls that ContactNotesApi implements; each blocking call has an async twin.
    /// </summary>
    public interface IContactNotesApi
    {
        Task<Response> GetNotesAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetNotes(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Task<Response> CreateNoteAsync(int? id, ContactNote contactNote);
        Response CreateNote(int? id, ContactNote contactNote);
        Task<Response> GetNotesCountAsync(int? id, string conditions = null);
        Response GetNotesCount(int? id, string conditions = null);
        Task<Response> GetNoteByIdAsync(int? id, int? noteId);
        Response GetNoteById(int? id, int? noteId);
        Task<Response> ReplaceNoteByIdAsync(int? id, int? noteId, ContactNote contactNote);
        Response ReplaceNoteById(int? id, int? noteId, ContactNote contactNote);
        Task<Response> DeleteNoteByIdAsync(int? id, int? noteId);
        Response DeleteNoteById(int? id, int? noteId);
        /// <summary>
        /// Patch takes a list of PatchOperation, while replace takes the whole ContactNote.
        /// </summary>
        Task<Response> UpdateNoteByIdAsync(int? id, int? noteId, IList<PatchOperation> operations);
        Response UpdateNoteById(int? id, int? noteId, IList<PatchOperation> operations);
    }
}
