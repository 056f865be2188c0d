/*
 * Status records are listed, counted, read, created, replaced, deleted and patched through paired
 * methods: an awaitable Task<Response> form and a blocking Response form with identical
 * parameters. Every method takes an int? id first, and single-record methods add a statusId. The
 * single-record methods are spelled with Statu, so callers must use those names exactly as
 * declared.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Service.Model;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Service.Api
{
    public interface IBoardStatusesApi
    {
        Task<Response> GetStatusesAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetStatuses(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Task<Response> CreateStatusAsync(int? id, Status status);
        Response CreateStatus(int? id, Status status);
        Task<Response> GetStatusesCountAsync(int? id, string conditions = null);
        Response GetStatusesCount(int? id, string conditions = null);
        Task<Response> GetStatuByIdAsync(int? id, int? statusId);
        Response GetStatuById(int? id, int? statusId);
        Task<Response> ReplaceStatuByIdAsync(int? id, int? statusId, Status status);
        Response ReplaceStatuById(int? id, int? statusId, Status status);
        Task<Response> DeleteStatuByIdAsync(int? id, int? statusId);
        Response DeleteStatuById(int? id, int? statusId);
        /// <summary>
        /// Patching takes an IList&lt;PatchOperation&gt; where replacing takes a whole Status
        /// object; both keep id before statusId.
        /// </summary>
        Task<Response> UpdateStatuByIdAsync(int? id, int? statusId, IList<PatchOperation> operations);
        Response UpdateStatuById(int? id, int? statusId, IList<PatchOperation> operations);
    }
}
