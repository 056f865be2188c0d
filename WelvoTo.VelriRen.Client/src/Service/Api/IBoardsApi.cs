/*
 * Board records are listed, counted, read, created, replaced, deleted or patched, each through an
 * awaitable Task<Response> method and a blocking Response method with matching parameters.
 * Collection calls take no parent id, and single-record calls take only the board's int? id.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Service.Model;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Service.Api
{
    public interface IBoardsApi
    {
        Task<Response> GetBoardsAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetBoards(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Task<Response> CreateBoardAsync(Board board);
        Response CreateBoard(Board board);
        Task<Response> GetBoardsCountAsync(string conditions = null);
        Response GetBoardsCount(string conditions = null);
        Task<Response> GetBoardByIdAsync(int? id);
        Response GetBoardById(int? id);
        Task<Response> ReplaceBoardByIdAsync(int? id, Board board);
        Response ReplaceBoardById(int? id, Board board);
        Task<Response> DeleteBoardByIdAsync(int? id);
        Response DeleteBoardById(int? id);
        /// <summary>
        /// Patching takes an IList&lt;PatchOperation&gt;, while ReplaceBoardById takes a whole
        /// Board object.
        /// </summary>
        Task<Response> UpdateBoardByIdAsync(int? id, IList<PatchOperation> operations);
        Response UpdateBoardById(int? id, IList<PatchOperation> operations);
    }
}
