/*
 * Wraps each board type operation as a pair of methods: an async one that checks its required
 * arguments, fills the {id} and {typeId} placeholders of a path template, gathers any query
 * entries or body, and hands them with an HTTP verb to ApiClient, plus a blocking one that reads
 * the task's Result. Every request goes through the single _apiClient field, so all calls on one
 * instance share that client. No call depends on another having run first. The list, count and
 * by-id methods differ only in the route they build under the same board path and in what they
 * send.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Service.Model;

namespace WelvoTo.VelriRen.Client.Service.Api
{
    /// <summary>
    /// Calls the board type endpoints under /service/boards/{id}/types through the ApiClient given to
    /// the constructor; each blocking method waits on its async twin.
    /// </summary>
    public class BoardTypesApi : IBoardTypesApi
    {
        /// <summary>
        /// Set once by the constructor and read by every async method; the blocking methods reach
        /// it only through their async twins.
        /// </summary>
        private ApiClient _apiClient;

        public BoardTypesApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Required arguments are checked before anything else, so a null id fails without a
        /// request being sent. Because the method is async, the ApiException becomes the fault of
        /// the returned task rather than escaping the call itself, and awaiting the task rethrows
        /// it.
        /// </summary>
        public async Task<Response> GetTypesAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            // id has a value at this point, so ToString yields its digits; id 7 gives
            // /service/boards/7/types.
            var path = "/service/boards/{id}/types".Replace("{id}", id.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            // The dictionary is created even when no filter is given, so the client receives an
            // empty dictionary, not null, for an unfiltered list; the by-id methods pass null
            // instead.
            queryParams = new Dictionary<string, string>();
            // Only non-null arguments become query entries, and each key is added at most once, so
            // Add never meets a duplicate; an empty string is not null and is still sent.
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            // Paging values are converted with ToString, so page 3 and pageSize 50 become the
            // entries "3" and "50"; no range check is made, so zero or negative values go through
            // as given.
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response GetTypes(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Blocks until the async call completes. Result wraps any failure, including the 400
            // ApiException for a missing id, in an AggregateException, so callers of the blocking
            // form find the ApiException as its inner exception.
            return GetTypesAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// The Service.Model qualifier keeps Type from resolving to System.Type, which the using
        /// System directive also brings into scope; the type object goes to ApiClient as the POST
        /// body with no query entries.
        /// </summary>
        public async Task<Response> CreateTypeAsync(int? id, Service.Model.Type type)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            if (type == null) missingFields.Add("type");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/service/boards/{id}/types".Replace("{id}", id.ToString());
            var method = "POST";
            Dictionary<string, string> queryParams = null;
            Object postBody = type;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response CreateType(int? id, Service.Model.Type type)
        {
            return CreateTypeAsync(id, type).Result;
        }

        public async Task<Response> GetTypesCountAsync(int? id, string conditions = null)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            // The count route appends /count to the same board path and takes only the conditions
            // filter; no paging or ordering applies.
            var path = "/service/boards/{id}/types/count".Replace("{id}", id.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            queryParams = new Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response GetTypesCount(int? id, string conditions = null)
        {
            return GetTypesCountAsync(id, conditions).Result;
        }

        public async Task<Response> GetTypeByIdAsync(int? id, int? typeId)
        {
            var missingFields = new List<string>();
            // Both ids are checked before throwing, so a call with neither gives the message
            // "Missing required parameter(s): id,typeId" rather than stopping at the first.
            if (id == null) missingFields.Add("id");
            if (typeId == null) missingFields.Add("typeId");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            // The two placeholders are replaced in turn; id 4 and typeId 12 give
            // /service/boards/4/types/12. The same path serves the GET, PUT, DELETE and PATCH
            // methods below, which differ only in verb and body.
            var path = "/service/boards/{id}/types/{typeId}".Replace("{id}", id.ToString()).Replace("{typeId}", typeId.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response GetTypeById(int? id, int? typeId)
        {
            return GetTypeByIdAsync(id, typeId).Result;
        }

        /// <summary>
        /// PUT sends the whole type object as the body, whereas UpdateTypeByIdAsync sends a list of
        /// patch operations to the same path.
        /// </summary>
        public async Task<Response> ReplaceTypeByIdAsync(int? id, int? typeId, Service.Model.Type type)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            if (typeId == null) missingFields.Add("typeId");
            if (type == null) missingFields.Add("type");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/service/boards/{id}/types/{typeId}".Replace("{id}", id.ToString()).Replace("{typeId}", typeId.ToString());
            var method = "PUT";
            Dictionary<string, string> queryParams = null;
            Object postBody = type;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response ReplaceTypeById(int? id, int? typeId, Service.Model.Type type)
        {
            return ReplaceTypeByIdAsync(id, typeId, type).Result;
        }

        public async Task<Response> DeleteTypeByIdAsync(int? id, int? typeId)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            if (typeId == null) missingFields.Add("typeId");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/service/boards/{id}/types/{typeId}".Replace("{id}", id.ToString()).Replace("{typeId}", typeId.ToString());
            var method = "DELETE";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response DeleteTypeById(int? id, int? typeId)
        {
            return DeleteTypeByIdAsync(id, typeId).Result;
        }

        /// <summary>
        /// Only a null list is rejected; an empty list of operations passes the check and is sent
        /// as the PATCH body.
        /// </summary>
        public async Task<Response> UpdateTypeByIdAsync(int? id, int? typeId, IList<PatchOperation> operations)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            if (typeId == null) missingFields.Add("typeId");
            if (operations == null) missingFields.Add("operations");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/service/boards/{id}/types/{typeId}".Replace("{id}", id.ToString()).Replace("{typeId}", typeId.ToString());
            var method = "PATCH";
            Dictionary<string, string> queryParams = null;
            Object postBody = operations;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response UpdateTypeById(int? id, int? typeId, IList<PatchOperation> operations)
        {
            return UpdateTypeByIdAsync(id, typeId, operations).Result;
        }

        /// <summary>
        /// Reads the association of the type typeId on board id.
        /// </summary>
        public async Task<Response> GetAssociationAsync(int? id, int? typeId)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            if (typeId == null) missingFields.Add("typeId");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            // The association route adds /association under the type path; id 4 and typeId 12 give
            // /service/boards/4/types/12/association.
            var path = "/service/boards/{id}/types/{typeId}/association".Replace("{id}", id.ToString()).Replace("{typeId}", typeId.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response GetAssociation(int? id, int? typeId)
        {
            return GetAssociationAsync(id, typeId).Result;
        }
    }
}
