/*
 * Offers the usual list, create, count, fetch, replace, delete and patch members over CatalogItem,
 * plus GetHand. Each comes as an async Task<Response> member and a synchronous one, and every
 * result is wrapped in the common Response.
 */
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Procurement.Model;
using WelvoTo.VelriRen.Client.Common.Model;
using System.Collections.Generic;

namespace WelvoTo.VelriRen.Client.Procurement.Api
{
    public interface ICatalogsItemApi
    {
        Task<Response> GetCatalogAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        Response GetCatalog(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        Task<Response> CreateCatalogAsync(CatalogItem catalogItem);

        Response CreateCatalog(CatalogItem catalogItem);

        Task<Response> GetCatalogCountAsync(string conditions = null);

        Response GetCatalogCount(string conditions = null);

        Task<Response> GetCatalogByIdAsync(int? id);

        Response GetCatalogById(int? id);

        Task<Response> ReplaceCatalogByIdAsync(int? id, CatalogItem catalogItem);

        Response ReplaceCatalogById(int? id, CatalogItem catalogItem);

        Task<Response> DeleteCatalogByIdAsync(int? id);

        Response DeleteCatalogById(int? id);

        Task<Response> UpdateCatalogByIdAsync(int? id, IList<PatchOperation> operations);

        Response UpdateCatalogById(int? id, IList<PatchOperation> operations);

        /// <summary>
        /// GetHand differs from the rest because it looks an item up by a string
        /// catalogItemIdentifier rather than the int id. Its warehouseBinId is optional and
        /// defaults to null.
        /// </summary>
        Task<Response> GetHandAsync(string catalogItemIdentifier, int? warehouseBinId = null);

        Response GetHand(string catalogItemIdentifier, int? warehouseBinId = null);
    }
}
