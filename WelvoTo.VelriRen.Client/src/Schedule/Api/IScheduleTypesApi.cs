/*
 * Declares the operations on schedule type records, each offered twice: an awaitable
 * Task<Response> form and a blocking Response form with the same parameters. Records can be
 * listed, counted, read, created, replaced, deleted or patched, and single records are picked by
 * an int? id.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Schedule.Model;

namespace WelvoTo.VelriRen.Client.Schedule.Api
{
    public interface IScheduleTypesApi
    {
        /// <summary>
        /// Every filter, ordering and paging argument defaults to null, so GetTypesAsync(pageSize:
        /// 25) is a valid call that leaves the other five arguments null.
        /// </summary>
        Task<Response> GetTypesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetTypes(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Task<Response> CreateTypeAsync(ScheduleType scheduleType);
        Response CreateType(ScheduleType scheduleType);
        Task<Response> GetTypesCountAsync(string conditions = null);
        Response GetTypesCount(string conditions = null);
        Task<Response> GetTypeByIdAsync(int? id);
        Response GetTypeById(int? id);
        Task<Response> ReplaceTypeByIdAsync(int? id, ScheduleType scheduleType);
        Response ReplaceTypeById(int? id, ScheduleType scheduleType);
        Task<Response> DeleteTypeByIdAsync(int? id);
        Response DeleteTypeById(int? id);
        Task<Response> UpdateTypeByIdAsync(int? id, IList<PatchOperation> operations);
        Response UpdateTypeById(int? id, IList<PatchOperation> operations);
    }
}
