/*
 * Code records are handled through paired methods: an awaitable Task<Response> form and a blocking
 * Response form with identical parameters. Collection calls take only optional query arguments,
 * and single-record calls take one int? id.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Service.Model;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Service.Api
{
    public interface ICodesApi
    {
        /// <summary>
        /// Every query argument defaults to null, so GetCodesAsync() with no arguments is valid and
        /// leaves all filters, ordering and paging unset.
        /// </summary>
        Task<Response> GetCodesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetCodes(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Task<Response> CreateCodeAsync(Code code);
        Response CreateCode(Code code);
        Task<Response> GetCodesCountAsync(string conditions = null);
        Response GetCodesCount(string conditions = null);
        Task<Response> GetCodeByIdAsync(int? id);
        Response GetCodeById(int? id);
        Task<Response> ReplaceCodeByIdAsync(int? id, Code code);
        Response ReplaceCodeById(int? id, Code code);
        Task<Response> DeleteCodeByIdAsync(int? id);
        Response DeleteCodeById(int? id);
        Task<Response> UpdateCodeByIdAsync(int? id, IList<PatchOperation> operations);
        Response UpdateCodeById(int? id, IList<PatchOperation> operations);
    }
}
