/*
 * Declares the contract for notes attached to a parent record, as matched async and blocking pairs
 * that return Response. The first id scopes every call, and a second noteId selects a single note
 * to fetch, replace, delete or patch.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Company.Model;


namespace WelvoTo.VelriRen.Client.Company.Api {
    public interface ICompanyNotesApi {

        Task<Response> GetNotesAsync(int? id, string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null);
        Response GetNotes(int? id, string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null);
        Task<Response> CreateNoteAsync(int? id, CompanyNote companyNote);
        Response CreateNote(int? id, CompanyNote companyNote);
        /// <summary>
        /// Counting takes only the conditions filter, with no ordering or paging arguments.
        /// </summary>
        Task<Response> GetNotesCountAsync(int? id, string conditions=null);
        Response GetNotesCount(int? id, string conditions=null);
        Task<Response> GetNoteByIdAsync(int? id, int? noteId);
        Response GetNoteById(int? id, int? noteId);
        Task<Response> ReplaceNoteByIdAsync(int? id, int? noteId, CompanyNote companyNote);
        Response ReplaceNoteById(int? id, int? noteId, CompanyNote companyNote);
        Task<Response> DeleteNoteByIdAsync(int? id, int? noteId);
        Response DeleteNoteById(int? id, int? noteId);
        /// <summary>
        /// Patching sends a list of PatchOperation instead of a whole CompanyNote, unlike the
        /// replace pair above.
        /// </summary>
        Task<Response> UpdateNoteByIdAsync(int? id, int? noteId, IList<PatchOperation> operations);
        Response UpdateNoteById(int? id, int? noteId, IList<PatchOperation> operations);
    }
}
