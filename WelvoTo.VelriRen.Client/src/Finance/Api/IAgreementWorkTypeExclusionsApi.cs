/*
 * Declares work type exclusion calls with the same shape as the work role exclusion interface:
 * list, create, count and delete, each async with a synchronous twin. All of them lead with a
 * nullable id. No get-by-id, replace or patch call is declared.
 */
using System.Threading.Tasks;
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Finance.Model;

namespace WelvoTo.VelriRen.Client.Finance.Api
{
    /// <summary>
    /// Represents a collection of function calls to the Agreement Work Type Exclusions API.
    /// </summary>
    public interface IAgreementWorkTypeExclusionsApi
    {
        Task<Response> GetExclusionsAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetExclusions(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Task<Response> CreateExclusionAsync(int? id, AgreementWorkTypeExclusion workTypeExclusion);
        Response CreateExclusion(int? id, AgreementWorkTypeExclusion workTypeExclusion);
        Task<Response> GetExclusionsCountAsync(int? id, string conditions = null);
        Response GetExclusionsCount(int? id, string conditions = null);
        /// <summary>
        /// Takes the leading id plus the exclusion's own workTypeExclusionId; both are nullable
        /// ints.
        /// </summary>
        Task<Response> DeleteExclusionByIdAsync(int? id, int? workTypeExclusionId);
        Response DeleteExclusionById(int? id, int? workTypeExclusionId);
    }
}
