/*
 * Declares currency record calls as async Task<Response> methods with synchronous Response twins.
 * Listing takes optional conditions, ordering, child and custom field conditions and paging, all
 * null by default. Counting takes only conditions. Single records are read, replaced with a whole
 * Currency, deleted, or patched with a PatchOperation list, each keyed on a nullable id.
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
    /// Represents a collection of function calls to the Currencies API.
    /// </summary>
    public interface ICurrenciesApi
    {
        Task<Response> GetCurrenciesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetCurrencies(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Task<Response> CreateCurrencyAsync(Currency currency);
        Response CreateCurrency(Currency currency);
        /// <summary>
        /// Accepts only conditions, so a count cannot apply the child or custom field filters that
        /// the list pair above takes.
        /// </summary>
        Task<Response> GetCurrenciesCountAsync(string conditions = null);
        Response GetCurrenciesCount(string conditions = null);
        Task<Response> GetCurrencyByIdAsync(int? id);
        Response GetCurrencyById(int? id);
        Task<Response> ReplaceCurrencyByIdAsync(int? id, Currency currency);
        Response ReplaceCurrencyById(int? id, Currency currency);
        Task<Response> DeleteCurrencyByIdAsync(int? id);
        Response DeleteCurrencyById(int? id);
        Task<Response> UpdateCurrencyByIdAsync(int? id, IList<PatchOperation> operations);
        Response UpdateCurrencyById(int? id, IList<PatchOperation> operations);
    }
}
