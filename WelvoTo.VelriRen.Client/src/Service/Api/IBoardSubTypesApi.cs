/*
 * Subtype records are handled through paired methods, an awaitable Task<Response> form and a
 * blocking Response form with matching parameters. Every method takes an int? id first, and
 * single-record methods add a subtypeId after it. Create and replace take a Service.Model.SubType,
 * while patching takes a list of patch operations.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Service.Model;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Service.Api
{
    public interface IBoardSubTypesApi
    {
        /// <summary>
        /// The six query arguments all default to null; GetSubtypesAsync(id, page: 2, pageSize: 50)
        /// sets only paging and leaves conditions, orderBy, childconditions and
        /// customfieldconditions null.
        /// </summary>
        Task<Response> GetSubtypesAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetSubtypes(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Task<Response> CreateSubtypeAsync(int? id, Service.Model.SubType subType);
        Response CreateSubtype(int? id, Service.Model.SubType subType);
        Task<Response> GetSubtypesCountAsync(int? id, string conditions = null);
        Response GetSubtypesCount(int? id, string conditions = null);
        Task<Response> GetSubtypeByIdAsync(int? id, int? subtypeId);
        Response GetSubtypeById(int? id, int? subtypeId);
        Task<Response> ReplaceSubtypeByIdAsync(int? id, int? subtypeId, Service.Model.SubType subType);
        Response ReplaceSubtypeById(int? id, int? subtypeId, Service.Model.SubType subType);
        Task<Response> DeleteSubtypeByIdAsync(int? id, int? subtypeId);
        Response DeleteSubtypeById(int? id, int? subtypeId);
        Task<Response> UpdateSubtypeByIdAsync(int? id, int? subtypeId, IList<PatchOperation> operations);
        Response UpdateSubtypeById(int? id, int? subtypeId, IList<PatchOperation> operations);
    }
}
