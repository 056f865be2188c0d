/*
 * Declares invoice calls as async and synchronous pairs returning Task<Response> or Response.
 * Listing takes optional filters, ordering and paging. Counting accepts both conditions and custom
 * field conditions. Single invoices are read, replaced, deleted or patched by a nullable id, and a
 * separate pair fetches an invoice's PDF.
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
    /// Represents a collection of function calls to the Invoices API.
    /// </summary>
    public interface IInvoicesApi
    {
        Task<Response> GetInvoicesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetInvoices(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Task<Response> CreateInvoiceAsync(Invoice invoice);
        Response CreateInvoice(Invoice invoice);
        /// <summary>
        /// Accepts a custom field filter alongside conditions, both optional.
        /// </summary>
        Task<Response> GetInvoicesCountAsync(string conditions = null, string customFieldConditions = null);
        Response GetInvoicesCount(string conditions = null, string customFieldConditions = null);
        Task<Response> GetInvoiceByIdAsync(int? id);
        Response GetInvoiceById(int? id);
        Task<Response> ReplaceInvoiceByIdAsync(int? id, Invoice invoice);
        Response ReplaceInvoiceById(int? id, Invoice invoice);
        Task<Response> DeleteInvoiceByIdAsync(int? id);
        Response DeleteInvoiceById(int? id);
        Task<Response> UpdateInvoiceByIdAsync(int? id, IList<PatchOperation> operations);
        Response UpdateInvoiceById(int? id, IList<PatchOperation> operations);
        /// <summary>
        /// Returns the same Response type as the record calls, so the signature gives no separate
        /// type for the PDF content.
        /// </summary>
        Task<Response> GetPdfAsync(int? id);
        Response GetPdf(int? id);
    }
}
