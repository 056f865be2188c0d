/*
 * Holds seven operations over ProductType, each as an async Task<Response> member and a
 * synchronous one sharing its parameter list. It matches the adjustment type calls member for
 * member except for the model type, and all members return Response.
 */
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Procurement.Model;
using WelvoTo.VelriRen.Client.Common.Model;
using System.Collections.Generic;

namespace WelvoTo.VelriRen.Client.Procurement.Api
{
    public interface IProductTypesApi
    {
        Task<Response> GetTypesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        Response GetTypes(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        Task<Response> CreateTypeAsync(ProductType productTypes);

        Response CreateType(ProductType productTypes);

        Task<Response> GetTypesCountAsync(string conditions = null);

        Response GetTypesCount(string conditions = null);

        /// <summary>
        /// Get, replace, delete and update address a type by a nullable int id.
        /// </summary>
        Task<Response> GetTypeByIdAsync(int? id);

        Response GetTypeById(int? id);

        Task<Response> ReplaceTypeByIdAsync(int? id, ProductType productTypes);

        Response ReplaceTypeById(int? id, ProductType productTypes);

        Task<Response> DeleteTypeByIdAsync(int? id);

        Response DeleteTypeById(int? id);

        /// <summary>
        /// Update passes a list of PatchOperation values instead of a ProductType.
        /// </summary>
        Task<Response> UpdateTypeByIdAsync(int? id, IList<PatchOperation> operations);

        Response UpdateTypeById(int? id, IList<PatchOperation> operations);
    }
}
