/*
 * Works on components under a parent product record: every member takes the parent id first, and
 * the single-component members add componentId. It has the same shape as the catalog component
 * calls but uses ProductComponent, and each operation is paired as async Task<Response> and
 * synchronous, all returning Response.
 */
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Procurement.Model;
using WelvoTo.VelriRen.Client.Common.Model;
using System.Collections.Generic;

namespace WelvoTo.VelriRen.Client.Procurement.Api
{
    public interface IProductComponentsApi
    {
        Task<Response> GetComponentsAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        Response GetComponents(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        /// <summary>
        /// Create takes the parent id and a ProductComponent; no componentId is passed.
        /// </summary>
        Task<Response> CreateComponentAsync(int? id, ProductComponent productComponent);

        Response CreateComponent(int? id, ProductComponent productComponent);

        Task<Response> GetComponentsCountAsync(int? id, string conditions = null);

        Response GetComponentsCount(int? id, string conditions = null);

        Task<Response> GetComponentByIdAsync(int? id, int? componentId);

        Response GetComponentById(int? id, int? componentId);

        Task<Response> ReplaceComponentByIdAsync(int? id, int? componentId, ProductComponent productComponent);

        Response ReplaceComponentById(int? id, int? componentId, ProductComponent productComponent);

        Task<Response> DeleteComponentByIdAsync(int? id, int? componentId);

        Response DeleteComponentById(int? id, int? componentId);

        /// <summary>
        /// Update takes a list of PatchOperation values rather than a ProductComponent, with both
        /// ids as nullable ints.
        /// </summary>
        Task<Response> UpdateComponentByIdAsync(int? id, int? componentId, IList<PatchOperation> operations);

        Response UpdateComponentById(int? id, int? componentId, IList<PatchOperation> operations);
    }
}
