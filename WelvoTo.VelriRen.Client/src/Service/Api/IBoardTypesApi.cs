/*
 * Type records are handled through paired methods, an awaitable Task<Response> form and a blocking
 * Response form taking the same parameters. Every method takes an int? id first, and single-record
 * methods add a typeId. Beside listing, counting, reading, creating, replacing, deleting and
 * patching, an association lookup is declared for one type.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Service.Model;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Service.Api
{
    public interface IBoardTypesApi
    {
        Task<Response> GetTypesAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetTypes(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        /// <summary>
        /// Type is qualified as Service.Model.Type, which ties the parameter to that namespace
        /// rather than any other type of the same name in scope.
        /// </summary>
        Task<Response> CreateTypeAsync(int? id, Service.Model.Type type);
        Response CreateType(int? id, Service.Model.Type type);
        Task<Response> GetTypesCountAsync(int? id, string conditions = null);
        Response GetTypesCount(int? id, string conditions = null);
        Task<Response> GetTypeByIdAsync(int? id, int? typeId);
        Response GetTypeById(int? id, int? typeId);
        Task<Response> ReplaceTypeByIdAsync(int? id, int? typeId, Service.Model.Type type);
        Response ReplaceTypeById(int? id, int? typeId, Service.Model.Type type);
        Task<Response> DeleteTypeByIdAsync(int? id, int? typeId);
        Response DeleteTypeById(int? id, int? typeId);
        Task<Response> UpdateTypeByIdAsync(int? id, int? typeId, IList<PatchOperation> operations);
        Response UpdateTypeById(int? id, int? typeId, IList<PatchOperation> operations);
        /// <summary>
        /// GetAssociation takes the same id and typeId pair as GetTypeById but no filters and no
        /// body.
        /// </summary>
        Task<Response> GetAssociationAsync(int? id, int? typeId);
        Response GetAssociation(int? id, int? typeId);
    }
}
