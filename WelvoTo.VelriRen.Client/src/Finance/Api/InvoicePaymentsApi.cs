/*
 * Wraps payments nested under an invoice, at /finance/invoices/{id}/payments and
 * /finance/invoices/{id}/payments/{paymentId}. Each async method checks that its ids and bodies
 * are non-null and fills both ids into the path template. It then passes the path, verb, optional
 * query map and optional body to the shared ApiClient's InvokeAPIAsync and returns its Response
 * unchanged. The synchronous twins block on Task.Result, so errors, including validation
 * ApiExceptions, arrive wrapped in an AggregateException. The only state is the ApiClient held
 * since construction.
 */
using System;
using System.Net.Http;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Web;
using System.Linq;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Finance.Model;

namespace WelvoTo.VelriRen.Client.Finance.Api {
    public class InvoicePaymentsApi : IInvoicePaymentsApi {
        /// <summary>
        /// Set once by the constructor and shared by every request. It is not checked for null, so
        /// a null client only fails at the first call.
        /// </summary>
        private ApiClient _apiClient;
        public InvoicePaymentsApi(ApiClient apiClient) {
            _apiClient = apiClient;
        }
        /// <summary>
        /// Lists the payments of the invoice given by id. Unlike the top-level list calls, the
        /// invoice id is required, while the filter and paging arguments stay optional.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> GetPaymentsAsync(int? id,string conditions = null,string orderBy = null,string childconditions = null,string customfieldconditions = null,int? page = null,int? pageSize = null)
        {
            // verify required params are set
            List<string> missingParamsList = new List<string>();
            if (id == null) missingParamsList.Add("id");
            if (missingParamsList.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParamsList));

            var path = "/finance/invoices/{id}/payments";
            var method = "GET";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;
            // The path is filled in before the query map is built. For example, id = 12 gives
            // /finance/invoices/12/payments.
            path = path.Replace("{" + "id" + "}", id.ToString());

            // query params
            queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            if (page != null) queryParams.Add("page", page.ToString());
            // Only non-null values are added, so page = 1 with no pageSize sends page=1 alone.
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;

        }

        /// <summary>
        /// Blocking form of GetPaymentsAsync; the required id comes first, then the optional
        /// arguments in the same order.
        /// </summary>
        public Response GetPayments (int? id, string conditions = null,string orderBy = null,string childconditions = null,string customfieldconditions = null,int? page = null,int? pageSize = null) 
        {
             return GetPaymentsAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }
        /// <summary>
        /// Creates a payment under invoice id. Both arguments are checked first, and all missing
        /// ones are reported together, e.g. both null gives "id,payment".
        /// </summary>
        public async System.Threading.Tasks.Task<Response> CreatePaymentAsync(int? id,Payment payment)
        {
            // verify required params are set
            List<string> missingParamsList = new List<string>();
            if (id == null) missingParamsList.Add("id");
            if (payment == null) missingParamsList.Add("payment");
            if (missingParamsList.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParamsList));

            List<string> missingFieldsList = new List<string>();
            // Reached only after payment is known to be non-null. Reading Amount before that check
            // would throw a NullReferenceException instead of the 400 ApiException.
            if (payment.Amount == null) missingFieldsList.Add("Amount");
            if (missingFieldsList.Count > 0)
                throw new ApiException(400, "Missing required field(s) for payment: " + string.Join(",", missingFieldsList));

            var path = "/finance/invoices/{id}/payments";
            var method = "POST";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;
            path = path.Replace("{" + "id" + "}", id.ToString());
            // The Payment is the body as given. No query map is built, so queryParams stays null.
            postBody = payment; // http body (model) parameter

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;

        }

        public Response CreatePayment (int? id, Payment payment) 
        {
             return CreatePaymentAsync(id, payment).Result;
        }
        /// <summary>
        /// Fetches one payment. Both the invoice id and the payment id are required because each
        /// fills a path segment.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> GetPaymentByIdAsync(int? id,int? paymentId)
        {
            // verify required params are set
            List<string> missingParamsList = new List<string>();
            if (id == null) missingParamsList.Add("id");
            if (paymentId == null) missingParamsList.Add("paymentId");
            if (missingParamsList.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParamsList));

            var path = "/finance/invoices/{id}/payments/{paymentId}";
            var method = "GET";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;
            // The two placeholders are replaced one at a time. id = 12 and paymentId = 5 give
            // /finance/invoices/12/payments/5. Ordinal Replace is case-sensitive, so the
            // {paymentId} placeholder does not match {id}.
            path = path.Replace("{" + "id" + "}", id.ToString());
            path = path.Replace("{" + "paymentId" + "}", paymentId.ToString());

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;

        }

        public Response GetPaymentById (int? id, int? paymentId) 
        {
             return GetPaymentByIdAsync(id, paymentId).Result;
        }
        /// <summary>
        /// PUT sends a whole Payment, so it must pass the same Amount rule as create. All three
        /// arguments are checked before that field is read.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> ReplacePaymentByIdAsync(int? id,int? paymentId,Payment payment)
        {
            // verify required params are set
            List<string> missingParamsList = new List<string>();
            if (id == null) missingParamsList.Add("id");
            if (paymentId == null) missingParamsList.Add("paymentId");
            if (payment == null) missingParamsList.Add("payment");
            if (missingParamsList.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParamsList));

            List<string> missingFieldsList = new List<string>();
            if (payment.Amount == null) missingFieldsList.Add("Amount");
            if (missingFieldsList.Count > 0)
                throw new ApiException(400, "Missing required field(s) for payment: " + string.Join(",", missingFieldsList));

            var path = "/finance/invoices/{id}/payments/{paymentId}";
            var method = "PUT";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;
            path = path.Replace("{" + "id" + "}", id.ToString());
            path = path.Replace("{" + "paymentId" + "}", paymentId.ToString());
            postBody = payment; // http body (model) parameter

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;

        }

        public Response ReplacePaymentById (int? id, int? paymentId, Payment payment) 
        {
             return ReplacePaymentByIdAsync(id, paymentId, payment).Result;
        }
        /// <summary>
        /// Deletes one payment. The same two-id path is used as in get and replace, with no body
        /// and no query map.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> DeletePaymentByIdAsync(int? id,int? paymentId)
        {
            // verify required params are set
            List<string> missingParamsList = new List<string>();
            if (id == null) missingParamsList.Add("id");
            if (paymentId == null) missingParamsList.Add("paymentId");
            if (missingParamsList.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParamsList));

            var path = "/finance/invoices/{id}/payments/{paymentId}";
            var method = "DELETE";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;
            path = path.Replace("{" + "id" + "}", id.ToString());
            path = path.Replace("{" + "paymentId" + "}", paymentId.ToString());

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;

        }

        public Response DeletePaymentById (int? id, int? paymentId) 
        {
             return DeletePaymentByIdAsync(id, paymentId).Result;
        }
        /// <summary>
        /// PATCH sends only the operations list. A null list is rejected together with any missing
        /// ids, but an empty list is sent unchanged.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> UpdatePaymentByIdAsync(int? id,int? paymentId,IList<PatchOperation> operations)
        {
            // verify required params are set
            List<string> missingParamsList = new List<string>();
            if (id == null) missingParamsList.Add("id");
            if (paymentId == null) missingParamsList.Add("paymentId");
            if (operations == null) missingParamsList.Add("operations");
            if (missingParamsList.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParamsList));

            var path = "/finance/invoices/{id}/payments/{paymentId}";
            var method = "PATCH";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;
            path = path.Replace("{" + "id" + "}", id.ToString());
            path = path.Replace("{" + "paymentId" + "}", paymentId.ToString());
            // The list is the body, so no Payment field checks run on this path.
            postBody = operations; // http body (model) parameter

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;

        }

        /// <summary>
        /// Blocking form of UpdatePaymentByIdAsync. An invalid argument surfaces as an
        /// AggregateException around the ApiException.
        /// </summary>
        public Response UpdatePaymentById (int? id, int? paymentId, IList<PatchOperation> operations) 
        {
             return UpdatePaymentByIdAsync(id, paymentId, operations).Result;
        }
    }
}
