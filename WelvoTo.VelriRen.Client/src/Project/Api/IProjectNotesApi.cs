/*
 * Declares the note calls of one project as async and blocking pairs returning Response: list,
 * create, count, read, replace, delete and patch. id always names the project; noteId names a note
 * within it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using WelvoTo.VelriRen.Client.Project.Model;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Project.Api
{
    /// <summary>
    /// The project notes calls that ProjectNotesApi implements; each blocking call has an async twin.
    /// </summary>
    public interface IProjectNotesApi
    {
        Task<Response> GetNotesAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetNotes(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Task<Response> CreateNoteAsync(int? id, ProjectNote note);
        Response CreateNote(int? id, ProjectNote note);
        /// <summary>
        /// Counting takes only the conditions filter, without ordering or paging.
        /// </summary>
        Task<Response> GetNotesCountAsync(int? id, string conditions = null);
        Response GetNotesCount(int? id, string conditions = null);
        Task<Response> GetNoteByIdAsync(int? id, int? noteId);
        Response GetNoteById(int? id, int? noteId);
        /// <summary>
        /// Replace sends a whole ProjectNote, while UpdateNoteById below takes a list of
        /// PatchOperation changes.
        /// </summary>
        Task<Response> ReplaceNoteByIdAsync(int? id, int? noteId, ProjectNote note);
        Response ReplaceNoteById(int? id, int? noteId, ProjectNote note);
        Task<Response> DeleteNoteByIdAsync(int? id, int? noteId);
        Response DeleteNoteById(int? id, int? noteId);
        Task<Response> UpdateNoteByIdAsync(int? id, int? noteId, IList<PatchOperation> operations);
        Response UpdateNoteById(int? id, int? noteId, IList<PatchOperation> operations);
    }
}
