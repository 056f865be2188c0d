/*
 * Declares the contract for teams belonging to a parent record, as async and blocking pairs that
 * all return Response. The first id scopes every call, and teamId picks one team to fetch,
 * replace, delete or patch.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Company.Model;


namespace WelvoTo.VelriRen.Client.Company.Api {
    public interface ICompanyTeamsApi {

        /// <summary>
        /// Positional arguments follow the declared order conditions, orderBy, childconditions,
        /// customfieldconditions, page, pageSize, so GetTeams(3, null, "name") sets only orderBy.
        /// </summary>
        Task<Response> GetTeamsAsync(int? id, string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null);
        Response GetTeams(int? id, string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null);
        Task<Response> CreateTeamAsync(int? id, CompanyTeam companyTeam);
        Response CreateTeam(int? id, CompanyTeam companyTeam);
        Task<Response> GetTeamsCountAsync(int? id, string conditions=null);
        Response GetTeamsCount(int? id, string conditions=null);
        Task<Response> GetTeamByIdAsync(int? id, int? teamId);
        Response GetTeamById(int? id, int? teamId);
        Task<Response> ReplaceTeamByIdAsync(int? id, int? teamId, CompanyTeam companyTeam);
        Response ReplaceTeamById(int? id, int? teamId, CompanyTeam companyTeam);
        Task<Response> DeleteTeamByIdAsync(int? id, int? teamId);
        Response DeleteTeamById(int? id, int? teamId);
        /// <summary>
        /// Takes a list of PatchOperation rather than a full CompanyTeam.
        /// </summary>
        Task<Response> UpdateTeamByIdAsync(int? id, int? teamId, IList<PatchOperation> operations);
        Response UpdateTeamById(int? id, int? teamId, IList<PatchOperation> operations);
    }
}
