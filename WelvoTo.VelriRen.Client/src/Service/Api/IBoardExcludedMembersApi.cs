/*
 * Declares operations on excluded member records, each as an awaitable Task<Response> method
 * paired with a blocking Response method of identical parameters. Every method takes an int? id
 * first, and the single-record read and delete also take an excludedMemberId. No replace or patch
 * operation is declared for this record set.
 */
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Service.Model;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Service.Api
{
    public interface IBoardExcludedMembersApi
    {
        Task<Response> GetMembersAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetMembers(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Task<Response> CreateMemberAsync(int? id, ExcludedMember excludedMember);
        Response CreateMember(int? id, ExcludedMember excludedMember);
        /// <summary>
        /// Counting accepts only conditions beside the id, with no ordering, child or custom field
        /// filters, or paging.
        /// </summary>
        Task<Response> GetMembersCountAsync(int? id, string conditions = null);
        Response GetMembersCount(int? id, string conditions = null);
        Task<Response> GetMemberByIdAsync(int? id, int? excludedMemberId);
        Response GetMemberById(int? id, int? excludedMemberId);
        Task<Response> DeleteMemberByIdAsync(int? id, int? excludedMemberId);
        Response DeleteMemberById(int? id, int? excludedMemberId);
    }
}
