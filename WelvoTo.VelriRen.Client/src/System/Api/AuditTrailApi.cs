using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.System.Model;

namespace WelvoTo.VelriRen.Client.System.Api
{
    /// <summary>
    /// Reads the audit trail through the shared ApiClient; each call has an async form and a
    /// blocking form.
    /// </summary>
    public class AuditTrailApi : IAuditTrailApi
    {
        private ApiClient _apiClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="AuditTrailApi"/> class
        /// using ApiClient
        /// </summary>
        /// <param name="apiClient"></param>
        public AuditTrailApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Every filter is optional; a null argument adds no query key, so calling with no
        /// arguments asks for the unfiltered trail.
        /// </summary>
        public async Task<Response> GetAudittrailAsync(string type = null, int? id = null, string deviceIdentifier = null, int? page = null, int? pageSize = null)
        {
            // create path and map variables
            var path = "/system/audittrail";

            // query string
            var queryParams = new Dictionary<String, String>();
            if (type != null) queryParams.Add("type", type.ToString()); // query parameter
            if (id != null) queryParams.Add("id", id.ToString()); // query parameter
            if (deviceIdentifier != null) queryParams.Add("deviceIdentifier", deviceIdentifier.ToString()); // query parameter
            if (page != null) queryParams.Add("page", page.ToString()); // query parameter
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString()); // query parameter

            // no header params defined

            // no authentication required

            Object postBody = null;

        // The result is cast to Response, so the client must return that type for this call or the
        // cast throws.
        return (Response) await _apiClient.InvokeAPIAsync(path, "GET", queryParams, postBody);
    }

	/// <summary>
	/// Blocks on the async call through Result, so a failure arrives wrapped in an
	/// AggregateException rather than the bare exception.
	/// </summary>
	public Response GetAudittrail(string type = null, int? id = null, string deviceIdentifier = null, int? page = null, int? pageSize = null)
	{
		return GetAudittrailAsync(type, id, deviceIdentifier, page, pageSize).Result;
	}

        /// <summary>
        /// Takes the same filters as the list call except paging, so the count matches the unpaged
        /// set.
        /// </summary>
        public async Task<Response> GetAudittrailCountAsync(string type = null, int? id = null, string deviceIdentifier = null)
        {
            // create path and map variables
            var path = "/system/audittrail/count";

            // query string
            var queryParams = new Dictionary<String, String>();
            if (type != null) queryParams.Add("type", type.ToString()); // query parameter
            if (id != null) queryParams.Add("id", id.ToString()); // query parameter
            if (deviceIdentifier != null) queryParams.Add("deviceIdentifier", deviceIdentifier.ToString()); // query parameter

            // no header params defined

            // no authentication required

            Object postBody = null;

        return (Response) await _apiClient.InvokeAPIAsync(path, "GET", queryParams, postBody);
    }

	public Response GetAudittrailCount(string type = null, int? id = null, string deviceIdentifier = null)
	{
		return GetAudittrailCountAsync(type, id, deviceIdentifier).Result;
	}

    }
}
