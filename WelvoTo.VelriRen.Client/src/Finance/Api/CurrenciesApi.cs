/*
 * Wraps the /finance/currencies REST resource. Each async method checks its required arguments,
 * then builds a request path, an HTTP verb, an optional query map and an optional body, and passes
 * all four to the shared ApiClient's InvokeAPIAsync. The Response it gets back is returned
 * unchanged. Each synchronous method blocks on the matching async method through Task.Result, so
 * any failure, including a validation ApiException, reaches the caller wrapped in an
 * AggregateException. The only state is the ApiClient given to the constructor, which every call
 * uses.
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
    public class CurrenciesApi : ICurrenciesApi {
        /// <summary>
        /// Set once by the constructor and never reassigned. A null client is not rejected here, so
        /// it fails with a NullReferenceException at the first request rather than at construction.
        /// </summary>
        private ApiClient _apiClient;
        public CurrenciesApi(ApiClient apiClient) {
            _apiClient = apiClient;
        }
        /// <summary>
        /// Lists currencies. Every argument is optional, and only the non-null ones become query
        /// parameters, under the keys written below.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> GetCurrenciesAsync(string conditions = null,string orderBy = null,string childconditions = null,string customfieldconditions = null,int? page = null,int? pageSize = null)
        {
            
                var path = "/finance/currencies";
                var method = "GET";
                Dictionary<String, String> queryParams = null;
                Object postBody = null;

                // query params
                queryParams = new Dictionary<String, String>();
                if (conditions != null) queryParams.Add("conditions", conditions.ToString());
                if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
                if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
                if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
                // For example, page = 2 and pageSize = 25 add page=2 and pageSize=25, because
                // ToString on an int? that has a value yields the bare number.
                if (page != null) queryParams.Add("page", page.ToString());
                if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());

                var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

                return response;
        }

        /// <summary>
        /// Blocking form of GetCurrenciesAsync with the same optional arguments, passed through in
        /// the same order.
        /// </summary>
        public Response GetCurrencies (string conditions = null,string orderBy = null,string childconditions = null,string customfieldconditions = null,int? page = null,int? pageSize = null) 
        {
             return GetCurrenciesAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }
        /// <summary>
        /// A null currency is rejected before CurrencyIdentifier is read. Swapping the two checks
        /// would turn a null argument into a NullReferenceException instead of a 400 ApiException.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> CreateCurrencyAsync(Currency currency)
        {
            // verify required params are set
            List<string> missingParamsList = new List<string>();
            if (currency == null) missingParamsList.Add("currency");
            // Because the method is async, this exception is not thrown at the call itself. It is
            // stored in the returned task and appears when the task is awaited or when the sync
            // wrapper reads Result.
            if (missingParamsList.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParamsList));

            List<string> missingFieldsList = new List<string>();
            if (currency.CurrencyIdentifier == null) missingFieldsList.Add("CurrencyIdentifier");
            if (missingFieldsList.Count > 0)
                throw new ApiException(400, "Missing required field(s) for currency: " + string.Join(",", missingFieldsList));

            var path = "/finance/currencies";
            var method = "POST";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;
            // The Currency object is sent as the body as given. No query map is built, so
            // queryParams stays null.
            postBody = currency; // http body (model) parameter

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;

        }

        public Response CreateCurrency (Currency currency) 
        {
             return CreateCurrencyAsync(currency).Result;
        }
        /// <summary>
        /// Counts currencies using the same conditions filter as the list call. This method takes
        /// no ordering or paging arguments.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> GetCurrenciesCountAsync(string conditions = null)
        {
            
                var path = "/finance/currencies/count";
                var method = "GET";
                Dictionary<String, String> queryParams = null;
                Object postBody = null;

                // query params
                queryParams = new Dictionary<String, String>();
                if (conditions != null) queryParams.Add("conditions", conditions.ToString());
                var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

                return response;

        }

        public Response GetCurrenciesCount (string conditions = null) 
        {
             return GetCurrenciesCountAsync(conditions).Result;
        }
        /// <summary>
        /// Fetches one currency. The id is required because it fills the path.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> GetCurrencyByIdAsync(int? id)
        {
            // verify required params are set
            List<string> missingParamsList = new List<string>();
            if (id == null) missingParamsList.Add("id");
            if (missingParamsList.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParamsList));

            var path = "/finance/currencies/{id}";
            var method = "GET";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;
            // Fills in the template, so id = 7 gives /finance/currencies/7. Without the null check
            // above, a null int? would print as an empty string and produce /finance/currencies/.
            path = path.Replace("{" + "id" + "}", id.ToString());

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;

        }

        public Response GetCurrencyById (int? id) 
        {
             return GetCurrencyByIdAsync(id).Result;
        }
        /// <summary>
        /// PUT sends the whole Currency, so it is held to the same CurrencyIdentifier rule as
        /// create. When id and currency are both null, the message lists both, as id,currency.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> ReplaceCurrencyByIdAsync(int? id,Currency currency)
        {
            // verify required params are set
            List<string> missingParamsList = new List<string>();
            if (id == null) missingParamsList.Add("id");
            if (currency == null) missingParamsList.Add("currency");
            if (missingParamsList.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParamsList));

            List<string> missingFieldsList = new List<string>();
            if (currency.CurrencyIdentifier == null) missingFieldsList.Add("CurrencyIdentifier");
            if (missingFieldsList.Count > 0)
                throw new ApiException(400, "Missing required field(s) for currency: " + string.Join(",", missingFieldsList));

            var path = "/finance/currencies/{id}";
            var method = "PUT";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;
            path = path.Replace("{" + "id" + "}", id.ToString());
            postBody = currency; // http body (model) parameter

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;

        }

        public Response ReplaceCurrencyById (int? id, Currency currency) 
        {
             return ReplaceCurrencyByIdAsync(id, currency).Result;
        }
        /// <summary>
        /// Same path as the other by-id calls; only the verb differs. No body or query map is sent.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> DeleteCurrencyByIdAsync(int? id)
        {
            // verify required params are set
            List<string> missingParamsList = new List<string>();
            if (id == null) missingParamsList.Add("id");
            if (missingParamsList.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParamsList));

            var path = "/finance/currencies/{id}";
            var method = "DELETE";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;
            path = path.Replace("{" + "id" + "}", id.ToString());

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;

        }

        public Response DeleteCurrencyById (int? id) 
        {
             return DeleteCurrencyByIdAsync(id).Result;
        }
        /// <summary>
        /// PATCH sends only the list of operations. A null list is rejected, but an empty list
        /// passes and is sent as is.
        /// </summary>
        public async System.Threading.Tasks.Task<Response> UpdateCurrencyByIdAsync(int? id,IList<PatchOperation> operations)
        {
            // verify required params are set
            List<string> missingParamsList = new List<string>();
            if (id == null) missingParamsList.Add("id");
            if (operations == null) missingParamsList.Add("operations");
            if (missingParamsList.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParamsList));

            var path = "/finance/currencies/{id}";
            var method = "PATCH";
            Dictionary<String, String> queryParams = null;
            Object postBody = null;
            path = path.Replace("{" + "id" + "}", id.ToString());
            // The operations list itself is the body, not a Currency. The required-field check
            // used by create and replace therefore does not apply here.
            postBody = operations; // http body (model) parameter

            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return response;

        }

        public Response UpdateCurrencyById (int? id, IList<PatchOperation> operations) 
        {
             return UpdateCurrencyByIdAsync(id, operations).Result;
        }
    }
}
