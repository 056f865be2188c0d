/*
 * Works on components nested under a catalog entry: every member takes the parent id first, and
 * the single-component members add componentId to pick one child. Each operation exists as an
 * async Task<Response> member and a blocking twin, and all of them return the common Response.
 */
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Procurement.Model;
using WelvoTo.VelriRen.Client.Common.Model;
using System.Collections.Generic;

namespace WelvoTo.VelriRen.Client.Procurement.Api
{
    public interface ICatalogComponentsApi
    {
        /// <summary>
        /// Here id is required and positional, ahead of the optional filter strings and the
        /// nullable page and pageSize.
        /// </summary>
        Task<Response> GetComponentsAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        Response GetComponents(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        Task<Response> CreateComponentAsync(int? id, CatalogComponent catalogComponent);

        Response CreateComponent(int? id, CatalogComponent catalogComponent);

        Task<Response> GetComponentsCountAsync(int? id, string conditions = null);

        Response GetComponentsCount(int? id, string conditions = null);

        Task<Response> GetComponentByIdAsync(int? id, int? componentId);

        Response GetComponentById(int? id, int? componentId);

        /// <summary>
        /// Both ids are nullable ints. Replace sends a whole CatalogComponent, while update sends a
        /// list of PatchOperation values.
        /// </summary>
        Task<Response> ReplaceComponentByIdAsync(int? id, int? componentId, CatalogComponent catalogComponent);

        Response ReplaceComponentById(int? id, int? componentId, CatalogComponent catalogComponent);

        Task<Response> DeleteComponentByIdAsync(int? id, int? componentId);

        Response DeleteComponentById(int? id, int? componentId);

        Task<Response> UpdateComponentByIdAsync(int? id, int? componentId, IList<PatchOperation> operations);

        Response UpdateComponentById(int? id, int? componentId, IList<PatchOperation> operations);
    }
}
