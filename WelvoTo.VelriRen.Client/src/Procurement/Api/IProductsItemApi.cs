/*
 * Supplies seven operations over ProductItem, each paired as an async Task<Response> member and a
 * blocking twin. Every member hands back the common Response, so the caller reads any product data
 * from it.
 */
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Procurement.Model;
using WelvoTo.VelriRen.Client.Common.Model;
using System.Collections.Generic;

namespace WelvoTo.VelriRen.Client.Procurement.Api
{
    public interface IProductsItemApi
    {
        /// <summary>
        /// The filter strings and paging are all optional and default to null. The count members
        /// take only conditions.
        /// </summary>
        Task<Response> GetProductsAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        Response GetProducts(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        Task<Response> CreateProductAsync(ProductItem productItem);

        Response CreateProduct(ProductItem productItem);

        Task<Response> GetProductsCountAsync(string conditions = null);

        Response GetProductsCount(string conditions = null);

        Task<Response> GetProductByIdAsync(int? id);

        Response GetProductById(int? id);

        Task<Response> ReplaceProductByIdAsync(int? id, ProductItem productItem);

        Response ReplaceProductById(int? id, ProductItem productItem);

        Task<Response> DeleteProductByIdAsync(int? id);

        Response DeleteProductById(int? id);

        /// <summary>
        /// Replace sends a whole ProductItem, while update sends a list of PatchOperation values.
        /// </summary>
        Task<Response> UpdateProductByIdAsync(int? id, IList<PatchOperation> operations);

        Response UpdateProductById(int? id, IList<PatchOperation> operations);
    }
}
