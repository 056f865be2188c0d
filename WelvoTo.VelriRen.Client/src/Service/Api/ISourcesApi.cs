/*
 * Source records are handled through paired methods, an awaitable Task<Response> form and a
 * blocking Response form with the same parameters. Collection calls take only optional query
 * arguments, and single-record calls take one int? id.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Service.Model;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Service.Api
{
    public interface ISourcesApi
    {
        Task<Response> GetSourcesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetSources(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Task<Response> CreateSourceAsync(Source source);
        Response CreateSource(Source source);
        /// <summary>
        /// Counting takes only conditions, with no ordering, child or custom field filters, or
        /// paging.
        /// </summary>
        Task<Response> GetSourcesCountAsync(string conditions = null);
        Response GetSourcesCount(string conditions = null);
        Task<Response> GetSourceByIdAsync(int? id);
        Response GetSourceById(int? id);
        Task<Response> ReplaceSourceByIdAsync(int? id, Source source);
        Response ReplaceSourceById(int? id, Source source);
        Task<Response> DeleteSourceByIdAsync(int? id);
        Response DeleteSourceById(int? id);
        Task<Response> UpdateSourceByIdAsync(int? id, IList<PatchOperation> operations);
        Response UpdateSourceById(int? id, IList<PatchOperation> operations);
    }
}
