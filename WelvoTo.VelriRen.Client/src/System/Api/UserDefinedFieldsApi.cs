/*
 * Sends list, count, create, read, replace, delete and patch requests for user-defined fields
 * through the one ApiClient kept in _apiClient. Reads build a query dictionary from the filter and
 * paging values that are not null. Writes pass the model or the patch list as the body, with a
 * null query dictionary. Each method that takes a required argument collects every null one and
 * throws an ApiException with status 400 before building a request. Blocking methods wait on
 * Result of their async twin, so failures reach them wrapped in AggregateException.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.System.Model;

namespace WelvoTo.VelriRen.Client.System.Api
{
    /// <summary>
    /// Calls the user-defined field endpoints under /system/userdefinedfields through the ApiClient
    /// given to the constructor; each blocking method waits on its async twin.
    /// </summary>
    public class UserDefinedFieldsApi : IUserDefinedFieldsApi
    {
        /// <summary>
        /// Assigned once in the constructor and used by every call; it is not checked for null.
        /// </summary>
        private ApiClient _apiClient;

        public UserDefinedFieldsApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Only arguments that are not null become query keys: page 2 with pageSize 50 adds
        /// "page"="2" and "pageSize"="50", and a call with every argument null passes an empty
        /// dictionary.
        /// </summary>
        public async Task<Response> GetFieldsAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            var path = "/system/userdefinedfields";
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            queryParams = new Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response GetFields(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            return GetFieldsAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// Only the presence of the field object is checked, not its contents, so a field whose
        /// properties are all null still goes out as the POST body.
        /// </summary>
        public async Task<Response> CreateFieldAsync(UserDefinedField userDefinedField)
        {
            var missingFields = new List<string>();
            if (userDefinedField == null) missingFields.Add("userDefinedField");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/system/userdefinedfields";
            var method = "POST";
            Dictionary<string, string> queryParams = null;
            Object postBody = userDefinedField;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response CreateField(UserDefinedField userDefinedField)
        {
            return CreateFieldAsync(userDefinedField).Result;
        }

        /// <summary>
        /// When conditions is null, the dictionary is passed empty rather than null.
        /// </summary>
        public async Task<Response> GetFieldsCountAsync(string conditions = null)
        {
            var path = "/system/userdefinedfields/count";
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            queryParams = new Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response GetFieldsCount(string conditions = null)
        {
            return GetFieldsCountAsync(conditions).Result;
        }

        /// <summary>
        /// int? lets a caller pass null, which is turned into a 400 ApiException here before any
        /// request is built; id 7 gives /system/userdefinedfields/7.
        /// </summary>
        public async Task<Response> GetFieldByIdAsync(int? id)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/system/userdefinedfields/{id}".Replace("{id}", id.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response GetFieldById(int? id)
        {
            return GetFieldByIdAsync(id).Result;
        }

        /// <summary>
        /// Both arguments are checked before either is used, in this order, so with both null the
        /// message reads "Missing required parameter(s): id,userDefinedField".
        /// </summary>
        public async Task<Response> ReplaceFieldByIdAsync(int? id, UserDefinedField userDefinedField)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            if (userDefinedField == null) missingFields.Add("userDefinedField");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/system/userdefinedfields/{id}".Replace("{id}", id.ToString());
            var method = "PUT";
            Dictionary<string, string> queryParams = null;
            // PUT sends the whole field object as the body, where the PATCH call below sends only
            // a list of operations.
            Object postBody = userDefinedField;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response ReplaceFieldById(int? id, UserDefinedField userDefinedField)
        {
            return ReplaceFieldByIdAsync(id, userDefinedField).Result;
        }

        /// <summary>
        /// Same id check and path as the read; only the verb differs, and neither a query nor a
        /// body is passed.
        /// </summary>
        public async Task<Response> DeleteFieldByIdAsync(int? id)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/system/userdefinedfields/{id}".Replace("{id}", id.ToString());
            var method = "DELETE";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response DeleteFieldById(int? id)
        {
            return DeleteFieldByIdAsync(id).Result;
        }

        /// <summary>
        /// An empty operations list passes the null check and is sent as the body; only a null list
        /// is rejected.
        /// </summary>
        public async Task<Response> UpdateFieldByIdAsync(int? id, IList<PatchOperation> operations)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            if (operations == null) missingFields.Add("operations");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/system/userdefinedfields/{id}".Replace("{id}", id.ToString());
            var method = "PATCH";
            Dictionary<string, string> queryParams = null;
            Object postBody = operations;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response UpdateFieldById(int? id, IList<PatchOperation> operations)
        {
            // Waits on the async call, so the 400 for a null id or a null list also arrives here
            // as an AggregateException.
            return UpdateFieldByIdAsync(id, operations).Result;
        }
    }
}
