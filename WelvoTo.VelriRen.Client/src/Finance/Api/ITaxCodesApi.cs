/*
 * Declares tax code record calls in async and synchronous pairs, returning Task<Response> or
 * Response. Listing takes optional filters, ordering and paging, all null by default. Counting
 * takes conditions only. Single codes, keyed on a nullable id, can be read, replaced with a whole
 * TaxCode, deleted or patched with a PatchOperation list.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Finance.Model;

namespace WelvoTo.VelriRen.Client.Finance.Api
{
    /// <summary>
    /// Represents a collection of function calls to the Tax Codes API.
    /// </summary>
    public interface ITaxCodesApi
    {
        Task<Response> GetCodesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetCodes(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Task<Response> CreateCodeAsync(TaxCode taxCode);
        Response CreateCode(TaxCode taxCode);
        /// <summary>
        /// Only a conditions filter is accepted here, and it defaults to null.
        /// </summary>
        Task<Response> GetCodesCountAsync(string conditions = null);
        Response GetCodesCount(string conditions = null);
        Task<Response> GetCodeByIdAsync(int? id);
        Response GetCodeById(int? id);
        Task<Response> ReplaceCodeByIdAsync(int? id, TaxCode taxCode);
        Response ReplaceCodeById(int? id, TaxCode taxCode);
        Task<Response> DeleteCodeByIdAsync(int? id);
        Response DeleteCodeById(int? id);
        Task<Response> UpdateCodeByIdAsync(int? id, IList<PatchOperation> operations);
        Response UpdateCodeById(int? id, IList<PatchOperation> operations);
    }
}
