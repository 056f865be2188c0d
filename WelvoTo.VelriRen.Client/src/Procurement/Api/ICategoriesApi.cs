/*
 * Provides seven operations over Category, each declared twice: as an async Task<Response> and as
 * a blocking call with identical parameters. Every member yields the common Response rather than a
 * Category.
 */
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Procurement.Model;
using WelvoTo.VelriRen.Client.Common.Model;
using System.Collections.Generic;

namespace WelvoTo.VelriRen.Client.Procurement.Api
{
    public interface ICategoriesApi
    {
        Task<Response> GetCategoriesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        Response GetCategories(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        Task<Response> CreateCategoryAsync(Category category);

        Response CreateCategory(Category category);

        /// <summary>
        /// The count members accept only the conditions filter. Ordering, child and custom-field
        /// filters and paging appear only on the list members.
        /// </summary>
        Task<Response> GetCategoriesCountAsync(string conditions = null);

        Response GetCategoriesCount(string conditions = null);

        Task<Response> GetCategoryByIdAsync(int? id);

        Response GetCategoryById(int? id);

        Task<Response> ReplaceCategoryByIdAsync(int? id, Category category);

        Response ReplaceCategoryById(int? id, Category category);

        Task<Response> DeleteCategoryByIdAsync(int? id);

        Response DeleteCategoryById(int? id);

        Task<Response> UpdateCategoryByIdAsync(int? id, IList<PatchOperation> operations);

        Response UpdateCategoryById(int? id, IList<PatchOperation> operations);
    }
}
