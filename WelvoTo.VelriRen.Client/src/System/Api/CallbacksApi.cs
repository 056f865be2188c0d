using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.System.Model;

namespace WelvoTo.VelriRen.Client.System.Api
{
    /// <summary>
    /// Lists, reads, creates, replaces, patches and deletes event callbacks through the shared
    /// ApiClient.
    /// </summary>
    public class CallbacksApi : ICallbacksApi
    {
        private ApiClient _apiClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="CallbacksApi"/> class
        /// using ApiClient
        /// </summary>
        /// <param name="apiClient"></param>
        public CallbacksApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// All filters are optional and a null argument adds no query key; page and pageSize are
        /// sent as their decimal text.
        /// </summary>
        public async Task<Response> GetCallbacksAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // create path and map variables
            var path = "/system/callbacks";

            // query string
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString()); // query parameter
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString()); // query parameter
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString()); // query parameter
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString()); // query parameter
            if (page != null) queryParams.Add("page", page.ToString()); // query parameter
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString()); // query parameter

            // no header params defined

            // no authentication required

            Object postBody = null;

        return (Response) await _apiClient.InvokeAPIAsync(path, "GET", queryParams, postBody);
    }

	/// <summary>
	/// Blocks through Result, so errors surface wrapped in an AggregateException.
	/// </summary>
	public Response GetCallbacks(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
	{
		return GetCallbacksAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
	}

        /// <summary>
        /// Creates a callback; the entry is checked locally before anything is sent.
        /// </summary>
        public async Task<Response> CreateCallbackAsync(CallbackEntry callbackEntry)
        {
            // create path and map variables
            var path = "/system/callbacks";

            // query string
            Dictionary<String, String> queryParams = null;
            // no header params defined

            // verify required params are set
            var nonNullParameters = new List<string>();
            // The null check on the entry must come before the field checks, which read its
            // properties and would otherwise throw a NullReferenceException.
            if (callbackEntry == null) nonNullParameters.Add("callbackEntry");
            if (nonNullParameters.Count > 0)
            {
                throw new ApiException(400, $"Missing required parameter(s): {string.Join(",", nonNullParameters)}");
            }

            // verify required fields are set in object arguments
            var nonNullFields = new List<string>();
            // All missing fields are collected first so that a single exception names every one of
            // them, for example "Url,Type".
            if (callbackEntry.Url == null) nonNullFields.Add("Url");
            if (callbackEntry.ObjectId == null) nonNullFields.Add("ObjectId");
            if (callbackEntry.Type == null) nonNullFields.Add("Type");
            if (callbackEntry.Level == null) nonNullFields.Add("Level");
            if (nonNullFields.Count > 0)
            {
                throw new ApiException(400, $"Missing required field(s) for callbackEntry: {string.Join(",", nonNullFields)}");
            }

            // make the HTTP request
            Object postBody = callbackEntry;

        return (Response) await _apiClient.InvokeAPIAsync(path, "POST", queryParams, postBody);
    }

	public Response CreateCallback(CallbackEntry callbackEntry)
	{
		return CreateCallbackAsync(callbackEntry).Result;
	}

        public async Task<Response> GetCallbacksCountAsync(string conditions = null)
        {
            // create path and map variables
            var path = "/system/callbacks/count";

            // query string
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString()); // query parameter

            // no header params defined

            // no authentication required

            Object postBody = null;

        return (Response) await _apiClient.InvokeAPIAsync(path, "GET", queryParams, postBody);
    }

	public Response GetCallbacksCount(string conditions = null)
	{
		return GetCallbacksCountAsync(conditions).Result;
	}

        /// <summary>
        /// A null id turns into an empty segment in the path, but the check below throws before
        /// that path is ever used.
        /// </summary>
        public async Task<Response> GetCallbackByIdAsync(int? id)
        {
            // create path and map variables
            var path = "/system/callbacks/{id}".Replace("{format}","json");
            // The "{format}" replacement does nothing on this template; only "{id}" is
            // substituted, so id 42 gives "/system/callbacks/42".
            path = path.Replace("{" + "id" + "}", id.ToString());

            // query string
            Dictionary<String, String> queryParams = null;
            // no header params defined

            // verify required params are set
            var nonNullParameters = new List<string>();
            if (id == null) nonNullParameters.Add("id");
            if (nonNullParameters.Count > 0)
            {
                throw new ApiException(400, $"Missing required parameter(s): {string.Join(",", nonNullParameters)}");
            }

            // make the HTTP request
            Object postBody = null;

        return (Response) await _apiClient.InvokeAPIAsync(path, "GET", queryParams, postBody);
    }

	public Response GetCallbackById(int? id)
	{
		return GetCallbackByIdAsync(id).Result;
	}

        /// <summary>
        /// PUT sends the whole entry, so it is held to the same required fields as create.
        /// </summary>
        public async Task<Response> ReplaceCallbackByIdAsync(int? id, CallbackEntry callbackEntry)
        {
            // create path and map variables
            var path = "/system/callbacks/{id}".Replace("{format}","json");
            path = path.Replace("{" + "id" + "}", id.ToString());

            // query string
            Dictionary<String, String> queryParams = null;
            // no header params defined

            // verify required params are set
            var nonNullParameters = new List<string>();
            // A null id and a null entry are reported together in one exception, for example
            // "id,callbackEntry".
            if (id == null) nonNullParameters.Add("id");
            if (callbackEntry == null) nonNullParameters.Add("callbackEntry");
            if (nonNullParameters.Count > 0)
            {
                throw new ApiException(400, $"Missing required parameter(s): {string.Join(",", nonNullParameters)}");
            }

            // verify required fields are set in object arguments
            var nonNullFields = new List<string>();
            if (callbackEntry.Url == null) nonNullFields.Add("Url");
            if (callbackEntry.ObjectId == null) nonNullFields.Add("ObjectId");
            if (callbackEntry.Type == null) nonNullFields.Add("Type");
            if (callbackEntry.Level == null) nonNullFields.Add("Level");
            if (nonNullFields.Count > 0)
            {
                throw new ApiException(400, $"Missing required field(s) for callbackEntry: {string.Join(",", nonNullFields)}");
            }

            // make the HTTP request
            Object postBody = callbackEntry;

        return (Response) await _apiClient.InvokeAPIAsync(path, "PUT", queryParams, postBody);
    }

	public Response ReplaceCallbackById(int? id, CallbackEntry callbackEntry)
	{
		return ReplaceCallbackByIdAsync(id, callbackEntry).Result;
	}

        /// <summary>
        /// Missing id is rejected locally; the request is only issued once the check passes.
        /// </summary>
        public async Task<Response> DeleteCallbackByIdAsync(int? id)
        {
            // create path and map variables
            var path = "/system/callbacks/{id}".Replace("{format}","json");
            path = path.Replace("{" + "id" + "}", id.ToString());

            // query string
            Dictionary<String, String> queryParams = null;
            // no header params defined

            // verify required params are set
            var nonNullParameters = new List<string>();
            if (id == null) nonNullParameters.Add("id");
            if (nonNullParameters.Count > 0)
            {
                throw new ApiException(400, $"Missing required parameter(s): {string.Join(",", nonNullParameters)}");
            }

            // make the HTTP request
            Object postBody = null;

        return (Response) await _apiClient.InvokeAPIAsync(path, "DELETE", queryParams, postBody);
    }

	public Response DeleteCallbackById(int? id)
	{
		return DeleteCallbackByIdAsync(id).Result;
	}

        /// <summary>
        /// Sends the operation list as the PATCH body. An empty list passes the check, because only
        /// null is rejected.
        /// </summary>
        public async Task<Response> UpdateCallbackByIdAsync(int? id, IList<PatchOperation> operations)
        {
            // create path and map variables
            var path = "/system/callbacks/{id}".Replace("{format}","json");
            path = path.Replace("{" + "id" + "}", id.ToString());

            // query string
            Dictionary<String, String> queryParams = null;
            // no header params defined

            // verify required params are set
            var nonNullParameters = new List<string>();
            if (id == null) nonNullParameters.Add("id");
            if (operations == null) nonNullParameters.Add("operations");
            if (nonNullParameters.Count > 0)
            {
                throw new ApiException(400, $"Missing required parameter(s): {string.Join(",", nonNullParameters)}");
            }

            // make the HTTP request
            Object postBody = operations;

        return (Response) await _apiClient.InvokeAPIAsync(path, "PATCH", queryParams, postBody);
    }

	public Response UpdateCallbackById(int? id, IList<PatchOperation> operations)
	{
		return UpdateCallbackByIdAsync(id, operations).Result;
	}

    }
}
