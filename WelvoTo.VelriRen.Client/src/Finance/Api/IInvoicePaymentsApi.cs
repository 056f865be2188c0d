/*
 * Declares payment calls that sit under an invoice-level id, in async and synchronous pairs
 * returning Task<Response> or Response. Every method takes that nullable id first; single-payment
 * calls add paymentId. There are calls to list, create, get, replace, delete and patch, but no
 * count pair.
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
    /// Represents a collection of function calls to the Invoice Payments API.
    /// </summary>
    public interface IInvoicePaymentsApi
    {
        /// <summary>
        /// The leading id is required positionally, while the filter, sort and paging arguments
        /// after it are optional and default to null.
        /// </summary>
        Task<Response> GetPaymentsAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetPayments(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Task<Response> CreatePaymentAsync(int? id, Payment payment);
        Response CreatePayment(int? id, Payment payment);
        Task<Response> GetPaymentByIdAsync(int? id, int? paymentId);
        Response GetPaymentById(int? id, int? paymentId);
        Task<Response> ReplacePaymentByIdAsync(int? id, int? paymentId, Payment payment);
        Response ReplacePaymentById(int? id, int? paymentId, Payment payment);
        Task<Response> DeletePaymentByIdAsync(int? id, int? paymentId);
        Response DeletePaymentById(int? id, int? paymentId);
        Task<Response> UpdatePaymentByIdAsync(int? id, int? paymentId, IList<PatchOperation> operations);
        Response UpdatePaymentById(int? id, int? paymentId, IList<PatchOperation> operations);
    }
}
