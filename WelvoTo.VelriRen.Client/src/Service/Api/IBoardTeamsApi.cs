/*
 * Team records are listed, counted, read, created, replaced, deleted or patched, each through an
 * awaitable Task<Response> method and a blocking Response method with the same parameters. Every
 * method takes an int? id first; single-record methods add a teamId.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Service.Model;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Service.Api
{
    public interface IBoardTeamsApi
    {
        /// <summary>
        /// Optional arguments follow the order conditions, orderBy, childconditions,
        /// customfieldconditions, page, pageSize, so a positional call that sets only page must
        /// pass null for the four strings before it; named arguments avoid that.
        /// </summary>
        Task<Response> GetTeamsAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetTeams(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Task<Response> CreateTeamAsync(int? id, Team team);
        Response CreateTeam(int? id, Team team);
        Task<Response> GetTeamsCountAsync(int? id, string conditions = null);
        Response GetTeamsCount(int? id, string conditions = null);
        Task<Response> GetTeamByIdAsync(int? id, int? teamId);
        Response GetTeamById(int? id, int? teamId);
        Task<Response> ReplaceTeamByIdAsync(int? id, int? teamId, Team team);
        Response ReplaceTeamById(int? id, int? teamId, Team team);
        Task<Response> DeleteTeamByIdAsync(int? id, int? teamId);
        Response DeleteTeamById(int? id, int? teamId);
        Task<Response> UpdateTeamByIdAsync(int? id, int? teamId, IList<PatchOperation> operations);
        Response UpdateTeamById(int? id, int? teamId, IList<PatchOperation> operations);
    }
}
