/*
 * Issues the manufacturer requests of the procurement service. Where an argument is required, the
 * async method first rejects a missing one with a 400 ApiException. It then fills the path
 * template, chooses GET, POST, PUT, DELETE or PATCH, adds any non-null query values or the body
 * object, and returns whatever ApiClient.InvokeAPIAsync produces. Each blocking method waits on
 * its async counterpart, so the two forms differ only in how the caller waits and how exceptions
 * arrive. All calls share the ApiClient given to the constructor and keep no other state.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Procurement.Model;

namespace WelvoTo.VelriRen.Client.Procurement.Api
{
    /// <summary>
    /// The manufacturer calls: /procurement/manufacturers[/{id}].
    /// </summary>
    public class ManufacturersApi : IManufacturersApi
    {
        /// <summary>
        /// Set only in the constructor; every request in this class goes through this one client,
        /// and a null here is not checked until a call runs.
        /// </summary>
        private ApiClient _apiClient;

        public ManufacturersApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Lists the manufacturers; only the non-null filters and paging values are sent.
        /// </summary>
        public async Task<Response> GetManufacturersAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            var path = "/procurement/manufacturers";
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // Created even when all filters are null, so list and count requests hand the client
            // an empty dictionary rather than null.
            queryParams = new Dictionary<string, string>();
            // Each filter string is added only when non-null, so an empty string still goes in.
            // The literal keys never collide, so Add cannot throw for a duplicate.
            if (conditions != null) queryParams.Add("conditions", conditions);
            if (orderBy != null) queryParams.Add("orderBy", orderBy);
            if (childconditions != null) queryParams.Add("childconditions", childconditions);
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions);
            // page and pageSize become their decimal text, e.g. 1 and 50 give "1" and "50"; no
            // range is enforced here.
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            // The client's Response is returned as is; errors from the call are not caught in this
            // class.
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetManufacturers(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Blocking twin: Result waits for the async call. Any exception, including the 400
            // ApiException from the checks, comes out inside an AggregateException.
            return GetManufacturersAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// Creates a manufacturer.
        /// </summary>
        public async Task<Response> CreateManufacturerAsync(Manufacturer manufacturer)
        {
            // All missing required arguments are listed before the single throw, so the caller
            // learns of every one at once and nothing is sent.
            var missingParams = new List<string>();
            if (manufacturer == null)
                missingParams.Add("manufacturer");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/manufacturers";
            var method = "POST";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The Manufacturer object itself is the body; the client decides how to serialize it.
            postBody = manufacturer;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response CreateManufacturer(Manufacturer manufacturer)
        {
            return CreateManufacturerAsync(manufacturer).Result;
        }

        /// <summary>
        /// Counts the manufacturers that meet the optional conditions.
        /// </summary>
        public async Task<Response> GetManufacturersCountAsync(string conditions = null)
        {
            // The count request accepts only conditions, with no ordering or paging.
            var path = "/procurement/manufacturers/count";
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            queryParams = new Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions);
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetManufacturersCount(string conditions = null)
        {
            return GetManufacturersCountAsync(conditions).Result;
        }

        /// <summary>
        /// Gets the manufacturer with this id.
        /// </summary>
        public async Task<Response> GetManufacturerByIdAsync(int? id)
        {
            var missingParams = new List<string>();
            // Null is the only refused value; 0 or a negative id still builds a path.
            if (id == null)
                missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/manufacturers/{id}";
            // Replace puts the id's text into the template, e.g. id 12 gives
            // /procurement/manufacturers/12.
            path = path.Replace("{id}", id.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response GetManufacturerById(int? id)
        {
            return GetManufacturerByIdAsync(id).Result;
        }

        /// <summary>
        /// Replaces the whole manufacturer with this id.
        /// </summary>
        public async Task<Response> ReplaceManufacturerByIdAsync(int? id, Manufacturer manufacturer)
        {
            // id is checked before manufacturer, so with both null the message lists
            // "id,manufacturer".
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            if (manufacturer == null)
                missingParams.Add("manufacturer");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/manufacturers/{id}";
            path = path.Replace("{id}", id.ToString());
            var method = "PUT";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // PUT sends the full Manufacturer as the body, whereas the PATCH call below sends only
            // a list of operations.
            postBody = manufacturer;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response ReplaceManufacturerById(int? id, Manufacturer manufacturer)
        {
            return ReplaceManufacturerByIdAsync(id, manufacturer).Result;
        }

        /// <summary>
        /// Deletes the manufacturer with this id.
        /// </summary>
        public async Task<Response> DeleteManufacturerByIdAsync(int? id)
        {
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/manufacturers/{id}";
            path = path.Replace("{id}", id.ToString());
            // Delete needs only the path; the query map and body stay null.
            var method = "DELETE";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response DeleteManufacturerById(int? id)
        {
            return DeleteManufacturerByIdAsync(id).Result;
        }

        /// <summary>
        /// Applies the patch operations to the manufacturer with this id.
        /// </summary>
        public async Task<Response> UpdateManufacturerByIdAsync(int? id, IList<PatchOperation> operations)
        {
            var missingParams = new List<string>();
            if (id == null)
                missingParams.Add("id");
            // Only a null list fails; an empty list passes and is sent as the body.
            if (operations == null)
                missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));
            var path = "/procurement/manufacturers/{id}";
            path = path.Replace("{id}", id.ToString());
            var method = "PATCH";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            // The PatchOperation list is the body, kept in the caller's order.
            postBody = operations;
            var response = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
            return response;
        }

        public Response UpdateManufacturerById(int? id, IList<PatchOperation> operations)
        {
            return UpdateManufacturerByIdAsync(id, operations).Result;
        }
    }
}
