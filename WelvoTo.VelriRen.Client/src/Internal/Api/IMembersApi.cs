/*
 * Declares only write calls for members: create, whole replacement by nullable id, and patch by id
 * with a list of PatchOperation values. Each comes as an async Task<Response> method and a
 * synchronous Response method. No list, count, get or delete call is declared.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Internal.Model;

namespace WelvoTo.VelriRen.Client.Internal.Api
{
    /// <summary>
    /// Represents a collection of function calls to the Members API.
    /// </summary>
    public interface IMembersApi
    {
        Task<Response> CreateMemberAsync(Member member);
        Response CreateMember(Member member);
        Task<Response> ReplaceMemberByIdAsync(int? id, Member member);
        Response ReplaceMemberById(int? id, Member member);
        Task<Response> UpdateMemberByIdAsync(int? id, IList<PatchOperation> operations);
        Response UpdateMemberById(int? id, IList<PatchOperation> operations);
    }
}
