/*
 * Wraps the /finance/invoices REST resource: list, count, create, get, replace, delete, patch and
 * a PDF fetch at /finance/invoices/{id}/pdf. Each async method checks its required arguments and,
 * for create and replace, the required invoice fields. It then builds the path, verb, optional
 * query map and optional body, and hands them to the shared ApiClient's InvokeAPIAsync, returning
 * its Response unchanged. Each synchronous method blocks on its async twin through Task.Result, so
 * failures arrive wrapped in an AggregateException. The ApiClient passed to the constructor is the
 * only state.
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
    public class InvoicesApi : IInvoicesApi {
        /// <summary>
        /// Assigned once by the constructor and used by every request. It is not null-checked, so a
        /// null client only fails when the first request is made.
        /// </summary>
        private ApiClient _apiClient;
        public InvoicesApi(ApiClient apiClient) {
            _apiClient = apiClient;
        }
        /// <summary>
        /// Lists invoices. Every argument is optional, and only non-null ones are sent, under the
        /// exact keys written below.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> GetInvoicesAsync(string conditions = null,string orderBy = null,string childconditions = null,string customfieldconditions = null,int? page = null,int? pageSize = null)
        {
            
                var path = "/finance/invoices";
                var method = "GET";
                Dictionary<String, String> queryParams = null;
                Object postBody = null;

                // query params
                queryParams = new Dictionary<String, String>();
                if (conditions != null) queryParams.Add("conditions", conditions.ToString());
                if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
                if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
                if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
                if (page != null) queryParams.Add("page", page.ToString());
                // For example, page = 3 and pageSize = 50 add page=3 and pageSize=50. A null page
                // or pageSize leaves its key out entirely.
                if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());

                var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

                return response;
        }

        /// <summary>
        /// Blocking form of GetInvoicesAsync with the same optional arguments, forwarded in the
        /// same order.
        /// </summary>
        public Response GetInvoices (string conditions = null,string orderBy = null,string childconditions = null,string customfieldconditions = null,int? page = null,int? pageSize = null) 
        {
             return GetInvoicesAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }
        /// <summary>
        /// Creates an invoice. The invoice must be non-null and must carry both Type and Company.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> CreateInvoiceAsync(Invoice invoice)
        {
            // verify required params are set
            List<string> missingParamsList = new List<string>();
            // This check must come before the field checks below, which dereference invoice.
            // Otherwise a null argument would raise a NullReferenceException instead of a 400
            // ApiException.
            if (invoice == null) missingParamsList.Add("invoice");
            if (missingParamsList.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParamsList));

            List<string> missingFieldsList = new List<string>();
            if (invoice.Type == null) missingFieldsList.Add("Type");
            // Both fields are checked before throwing, so an invoice missing both reports
            // "Type,Company" in one message.
            if (invoice.Company == null) missingFieldsList.Add("Company");
            if (missingFieldsList.Count > 0)
                throw new ApiException(400, "Missing required field(s) for invoice: " + string.Join(",", missingFieldsList));

            var path = "/finance/invoices";
            var method = "POST";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;
            // The Invoice object is the body as given. With no query parameters, queryParams stays
            // null.
            postBody = invoice; // http body (model) parameter

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;

        }

        public Response CreateInvoice (Invoice invoice) 
        {
             return CreateInvoiceAsync(invoice).Result;
        }
        /// <summary>
        /// Counts invoices. Besides conditions, it forwards a second filter under the key
        /// customFieldConditions, whose capitals differ from the customfieldconditions key used by
        /// the list call. Each key is sent exactly as written.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> GetInvoicesCountAsync(string conditions = null,string customFieldConditions = null)
        {
            
                var path = "/finance/invoices/count";
                var method = "GET";
                Dictionary<String, String> queryParams = null;
                Object postBody = null;

                // query params
                queryParams = new Dictionary<String, String>();
                if (conditions != null) queryParams.Add("conditions", conditions.ToString());
                if (customFieldConditions != null) queryParams.Add("customFieldConditions", customFieldConditions.ToString());
                // Neither filter is required. With both null, the count request sends an empty
                // query map.
                var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

                return response;

        }

        public Response GetInvoicesCount (string conditions = null,string customFieldConditions = null) 
        {
             return GetInvoicesCountAsync(conditions, customFieldConditions).Result;
        }
        /// <summary>
        /// Fetches one invoice by id. The id is required because it fills the path.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> GetInvoiceByIdAsync(int? id)
        {
            // verify required params are set
            List<string> missingParamsList = new List<string>();
            if (id == null) missingParamsList.Add("id");
            if (missingParamsList.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParamsList));

            var path = "/finance/invoices/{id}";
            var method = "GET";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;
            // id = 42 gives /finance/invoices/42. Without the null check above, a null int? would
            // print as an empty string and leave /finance/invoices/.
            path = path.Replace("{" + "id" + "}", id.ToString());

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;

        }

        public Response GetInvoiceById (int? id) 
        {
             return GetInvoiceByIdAsync(id).Result;
        }
        /// <summary>
        /// PUT replaces the whole invoice, so it enforces the same Type and Company rule as create,
        /// after first rejecting a null id or invoice.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> ReplaceInvoiceByIdAsync(int? id,Invoice invoice)
        {
            // verify required params are set
            List<string> missingParamsList = new List<string>();
            if (id == null) missingParamsList.Add("id");
            if (invoice == null) missingParamsList.Add("invoice");
            if (missingParamsList.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParamsList));

            List<string> missingFieldsList = new List<string>();
            if (invoice.Type == null) missingFieldsList.Add("Type");
            if (invoice.Company == null) missingFieldsList.Add("Company");
            if (missingFieldsList.Count > 0)
                throw new ApiException(400, "Missing required field(s) for invoice: " + string.Join(",", missingFieldsList));

            var path = "/finance/invoices/{id}";
            var method = "PUT";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;
            path = path.Replace("{" + "id" + "}", id.ToString());
            postBody = invoice; // http body (model) parameter

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;

        }

        public Response ReplaceInvoiceById (int? id, Invoice invoice) 
        {
             return ReplaceInvoiceByIdAsync(id, invoice).Result;
        }
        /// <summary>
        /// Deletes one invoice. It uses the same path as get, replace and patch, with no body and
        /// no query map.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> DeleteInvoiceByIdAsync(int? id)
        {
            // verify required params are set
            List<string> missingParamsList = new List<string>();
            if (id == null) missingParamsList.Add("id");
            if (missingParamsList.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParamsList));

            var path = "/finance/invoices/{id}";
            var method = "DELETE";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;
            path = path.Replace("{" + "id" + "}", id.ToString());

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;

        }

        public Response DeleteInvoiceById (int? id) 
        {
             return DeleteInvoiceByIdAsync(id).Result;
        }
        /// <summary>
        /// PATCH sends only the list of operations. A null list is rejected, but an empty list is
        /// sent unchanged. No Type or Company check applies because no Invoice is sent.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> UpdateInvoiceByIdAsync(int? id,IList<PatchOperation> operations)
        {
            // verify required params are set
            List<string> missingParamsList = new List<string>();
            if (id == null) missingParamsList.Add("id");
            if (operations == null) missingParamsList.Add("operations");
            if (missingParamsList.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParamsList));

            var path = "/finance/invoices/{id}";
            var method = "PATCH";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;
            path = path.Replace("{" + "id" + "}", id.ToString());
            postBody = operations; // http body (model) parameter

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;

        }

        public Response UpdateInvoiceById (int? id, IList<PatchOperation> operations) 
        {
             return UpdateInvoiceByIdAsync(id, operations).Result;
        }

        /// <summary>
        /// Requests the invoice's PDF at /finance/invoices/{id}/pdf. It goes through the same
        /// InvokeAPIAsync call as every other request and returns the resulting Response unchanged.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> GetPdfAsync(int? id)
        {
            // verify required params are set
            List<string> missingParamsList = new List<string>();
            if (id == null) missingParamsList.Add("id");
            if (missingParamsList.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParamsList));

            var path = "/finance/invoices/{id}/pdf";
            var method = "GET";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;
            // id = 42 gives /finance/invoices/42/pdf. No body or query map is sent.
            path = path.Replace("{" + "id" + "}", id.ToString());

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;

        }

        /// <summary>
        /// Blocking form of GetPdfAsync. A null id surfaces as an AggregateException wrapping the
        /// ApiException.
        /// </summary>
        public Response GetPdf(int? id)
        {
            return GetPdfAsync(id).Result;
        }
    }
}
