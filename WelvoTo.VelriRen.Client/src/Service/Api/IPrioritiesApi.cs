/*
 * Priority records are listed, counted, read, created, replaced, deleted or patched through paired
 * methods: an awaitable Task<Response> form and a blocking Response form with matching parameters.
 * An image lookup for one priority is declared in the same paired way.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Service.Model;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Service.Api
{
    public interface IPrioritiesApi
    {
        Task<Response> GetPrioritiesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetPriorities(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Task<Response> CreatePriorityAsync(Priority priority);
        Response CreatePriority(Priority priority);
        Task<Response> GetPrioritiesCountAsync(string conditions = null);
        Response GetPrioritiesCount(string conditions = null);
        Task<Response> GetPriorityByIdAsync(int? id);
        Response GetPriorityById(int? id);
        Task<Response> ReplacePriorityByIdAsync(int? id, Priority priority);
        Response ReplacePriorityById(int? id, Priority priority);
        Task<Response> DeletePriorityByIdAsync(int? id);
        Response DeletePriorityById(int? id);
        Task<Response> UpdatePriorityByIdAsync(int? id, IList<PatchOperation> operations);
        Response UpdatePriorityById(int? id, IList<PatchOperation> operations);
        /// <summary>
        /// GetImage takes the priority's int? id plus two optional arguments, a bool?
        /// useDefaultFlag and a lastModified string, both null unless given, so GetImage(id) sets
        /// neither.
        /// </summary>
        Task<Response> GetImageAsync(int? id, bool? useDefaultFlag = null, string lastModified = null);
        Response GetImage(int? id, bool? useDefaultFlag = null, string lastModified = null);
    }
}
