/*
 * Declares tax code cross-reference calls as async Task<Response> methods with synchronous
 * Response twins. Each method takes a nullable id first, and the single-item calls add
 * taxCodeXRefId. The calls cover list, create, count, get, whole replacement with a TaxCodeXRef,
 * delete and PatchOperation updates.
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
    /// Represents a collection of function calls to the Tax Code Cross-References API.
    /// </summary>
    public interface ITaxCodeXRefsApi
    {
        /// <summary>
        /// Filter, ordering and paging arguments all default to null, so a call with only the id is
        /// valid at compile time.
        /// </summary>
        Task<Response> GetRefsAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetRefs(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Task<Response> CreateRefAsync(int? id, TaxCodeXRef taxCodeXRef);
        Response CreateRef(int? id, TaxCodeXRef taxCodeXRef);
        Task<Response> GetRefsCountAsync(int? id, string conditions = null);
        Response GetRefsCount(int? id, string conditions = null);
        Task<Response> GetRefByIdAsync(int? id, int? taxCodeXRefId);
        Response GetRefById(int? id, int? taxCodeXRefId);
        Task<Response> ReplaceRefByIdAsync(int? id, int? taxCodeXRefId, TaxCodeXRef taxCodeXRef);
        Response ReplaceRefById(int? id, int? taxCodeXRefId, TaxCodeXRef taxCodeXRef);
        Task<Response> DeleteRefByIdAsync(int? id, int? taxCodeXRefId);
        Response DeleteRefById(int? id, int? taxCodeXRefId);
        /// <summary>
        /// Changes the cross-reference picked by both ids through a list of PatchOperation values,
        /// rather than a whole TaxCodeXRef as in the replace pair.
        /// </summary>
        Task<Response> UpdateRefByIdAsync(int? id, int? taxCodeXRefId, IList<PatchOperation> operations);
        Response UpdateRefById(int? id, int? taxCodeXRefId, IList<PatchOperation> operations);
    }
}
