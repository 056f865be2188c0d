using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.System.Model;

namespace WelvoTo.VelriRen.Client.System.Api
{
    /// <summary>
    /// Sends batch requests through the shared ApiClient.
    /// </summary>
    public class BatchApi : IBatchApi
    {
        private ApiClient _apiClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="BatchApi"/> class
        /// using ApiClient
        /// </summary>
        /// <param name="apiClient"></param>
        public BatchApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        public async Task<Response> CreateBatchAsync(BatchRequest request)
        {
            // create path and map variables
            var path = "/system/batch";

            // query string
            Dictionary<String, String> queryParams = null;
            // no header params defined

            // verify required params are set
            var nonNullParameters = new List<string>();
            // A null request is rejected here with a 400 ApiException before any HTTP request is
            // made.
            if (request == null) nonNullParameters.Add("request");
            if (nonNullParameters.Count > 0)
            {
                throw new ApiException(400, $"Missing required parameter(s): {string.Join(",", nonNullParameters)}");
            }

            // make the HTTP request
            Object postBody = request;

        return (Response) await _apiClient.InvokeAPIAsync(path, "POST", queryParams, postBody);
    }

	/// <summary>
	/// Blocks through Result, so errors surface wrapped in an AggregateException.
	/// </summary>
	public Response CreateBatch(BatchRequest request)
	{
		return CreateBatchAsync(request).Result;
	}

    }
}
