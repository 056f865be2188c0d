/*
 * Declares work role exclusion calls, each as an async Task<Response> method with a synchronous
 * Response twin, and every method takes a nullable id first. Exclusions can be listed with
 * optional filter and paging arguments, created, counted and deleted. No get-by-id, replace or
 * patch call is declared for them.
 */
using System.Threading.Tasks;
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Finance.Model;

namespace WelvoTo.VelriRen.Client.Finance.Api
{
    /// <summary>
    /// Represents a collection of function calls to the Agreement Work Role Exclusions API.
    /// </summary>
    public interface IAgreementWorkRoleExclusionsApi
    {
        Task<Response> GetExclusionsAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetExclusions(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Task<Response> CreateExclusionAsync(int? id, AgreementWorkRoleExclusion workRoleExclusion);
        Response CreateExclusion(int? id, AgreementWorkRoleExclusion workRoleExclusion);
        Task<Response> GetExclusionsCountAsync(int? id, string conditions = null);
        Response GetExclusionsCount(int? id, string conditions = null);
        /// <summary>
        /// Needs two ids: the leading id shared by every method here, and the exclusion's own
        /// workRoleExclusionId.
        /// </summary>
        Task<Response> DeleteExclusionByIdAsync(int? id, int? workRoleExclusionId);
        Response DeleteExclusionById(int? id, int? workRoleExclusionId);
    }
}
