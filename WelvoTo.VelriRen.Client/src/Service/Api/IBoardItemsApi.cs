/*
 * Item records can be listed, counted, read, created, replaced with a whole Item, deleted, or
 * changed through a list of patch operations. Each operation appears as an awaitable
 * Task<Response> method and a blocking Response method taking the same parameters. Every method
 * takes an int? id first, and single-record calls add an itemId after it.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Service.Model;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Service.Api
{
    public interface IBoardItemsApi
    {
        Task<Response> GetItemsAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetItems(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        /// <summary>
        /// The Item parameter is written with its Service.Model qualifier, which ties it to that
        /// namespace whatever other Item types are in scope.
        /// </summary>
        Task<Response> CreateItemAsync(int? id, Service.Model.Item item);
        Response CreateItem(int? id, Service.Model.Item item);
        Task<Response> GetItemsCountAsync(int? id, string conditions = null);
        Response GetItemsCount(int? id, string conditions = null);
        Task<Response> GetItemByIdAsync(int? id, int? itemId);
        Response GetItemById(int? id, int? itemId);
        Task<Response> ReplaceItemByIdAsync(int? id, int? itemId, Service.Model.Item item);
        Response ReplaceItemById(int? id, int? itemId, Service.Model.Item item);
        Task<Response> DeleteItemByIdAsync(int? id, int? itemId);
        Response DeleteItemById(int? id, int? itemId);
        Task<Response> UpdateItemByIdAsync(int? id, int? itemId, IList<PatchOperation> operations);
        Response UpdateItemById(int? id, int? itemId, IList<PatchOperation> operations);
    }
}
