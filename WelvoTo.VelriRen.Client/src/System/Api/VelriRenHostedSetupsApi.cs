/*
 * Wraps the system hosted-setups resource at /system/velrirenhostedsetups with list, count,
 * create, get, replace, delete and patch calls. Each async method builds the path, a query
 * dictionary or null, and a body, checks required arguments locally and throws ApiException with
 * status 400 before any request, then hands everything to the shared ApiClient's InvokeAPIAsync
 * and casts the result to Response. Every synchronous method just blocks on the matching async
 * method's Result, so both forms send the same request.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.System.Model;

namespace WelvoTo.VelriRen.Client.System.Api
{
    public class VelriRenHostedSetupsApi : IVelriRenHostedSetupsApi
    {
        /// <summary>
        /// Set once by the constructor and used by every operation; it is not checked for null, so
        /// a null client only fails when an operation reaches InvokeAPIAsync.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="VelriRenHostedSetupsApi"/> class
        /// using ApiClient
        /// </summary>
        /// <param name="apiClient"></param>
        public VelriRenHostedSetupsApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        public async Task<Response> GetVelrirenhostedsetupsAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // create path and map variables
            var path = "/system/velrirenhostedsetups";

            // query string
            var queryParams = new Dictionary<String, String>();
            // Only arguments that are not null become query keys, so omitted filters are left out
            // of the URL rather than sent empty; an empty string is still added because only null
            // is tested.
            if (conditions != null) queryParams.Add("conditions", conditions.ToString()); // query parameter
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString()); // query parameter
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString()); // query parameter
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString()); // query parameter
            // Paging values are sent as their decimal text, for example page 2 and pageSize 25
            // give the entries "page"="2" and "pageSize"="25".
            if (page != null) queryParams.Add("page", page.ToString()); // query parameter
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString()); // query parameter

            // no header params defined

            // no authentication required

            Object postBody = null;

        // The value from InvokeAPIAsync is cast to Response; the same call ends every method here,
        // differing only in path, verb, query and body.
        return (Response) await _apiClient.InvokeAPIAsync(path, "GET", queryParams, postBody);
    }

	/// <summary>
	/// Blocks the caller on the async call; because it reads Result, any exception, including the
	/// 400 ApiException from argument checks, arrives wrapped in an AggregateException.
	/// </summary>
	public Response GetVelrirenhostedsetups(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
	{
		return GetVelrirenhostedsetupsAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
	}

        public async Task<Response> CreateVelrirenhostedsetupAsync(VelriRenHostedSetup velriRenHostedSetup)
        {
            // create path and map variables
            var path = "/system/velrirenhostedsetups";

            // query string
            Dictionary<String, String> queryParams = null;
            // no header params defined

            // verify required params are set
            var nonNullParameters = new List<string>();
            // The argument itself must be checked before its fields, since reading ScreenId on a
            // null object would throw a NullReferenceException instead of the ApiException.
            if (velriRenHostedSetup == null) nonNullParameters.Add("velriRenHostedSetup");
            if (nonNullParameters.Count > 0)
            {
                throw new ApiException(400, $"Missing required parameter(s): {string.Join(",", nonNullParameters)}");
            }

            // verify required fields are set in object arguments
            var nonNullFields = new List<string>();
            // Missing fields are collected rather than thrown one by one, so a setup lacking
            // ScreenId and Url fails once with "Missing required field(s) for velriRenHostedSetup:
            // ScreenId,Url"; an empty Description passes because only null is rejected.
            if (velriRenHostedSetup.ScreenId == null) nonNullFields.Add("ScreenId");
            if (velriRenHostedSetup.Description == null) nonNullFields.Add("Description");
            if (velriRenHostedSetup.Url == null) nonNullFields.Add("Url");
            if (velriRenHostedSetup.Type == null) nonNullFields.Add("Type");
            if (nonNullFields.Count > 0)
            {
                throw new ApiException(400, $"Missing required field(s) for velriRenHostedSetup: {string.Join(",", nonNullFields)}");
            }

            // make the HTTP request
            Object postBody = velriRenHostedSetup;

        // Creation sends no query string; the setup object is the POST body and its serialization
        // is left to ApiClient.
        return (Response) await _apiClient.InvokeAPIAsync(path, "POST", queryParams, postBody);
    }

	public Response CreateVelrirenhostedsetup(VelriRenHostedSetup velriRenHostedSetup)
	{
		return CreateVelrirenhostedsetupAsync(velriRenHostedSetup).Result;
	}

        public async Task<Response> GetVelrirenhostedsetupsCountAsync(string conditions = null)
        {
            // create path and map variables
            var path = "/system/velrirenhostedsetups/count";

            // query string
            var queryParams = new Dictionary<String, String>();
            // Count accepts only the conditions filter; the ordering, child and custom-field
            // conditions and paging of the list call have no counterpart here.
            if (conditions != null) queryParams.Add("conditions", conditions.ToString()); // query parameter

            // no header params defined

            // no authentication required

            Object postBody = null;

        return (Response) await _apiClient.InvokeAPIAsync(path, "GET", queryParams, postBody);
    }

	public Response GetVelrirenhostedsetupsCount(string conditions = null)
	{
		return GetVelrirenhostedsetupsCountAsync(conditions).Result;
	}

        public async Task<Response> GetVelrirenhostedsetupByIdAsync(int? id)
        {
            // create path and map variables
            var path = "/system/velrirenhostedsetups/{id}".Replace("{format}","json");
            // Only "{id}" is substituted, so id 7 gives "/system/velrirenhostedsetups/7".
            path = path.Replace("{" + "id" + "}", id.ToString());

            // query string
            Dictionary<String, String> queryParams = null;
            // no header params defined

            // verify required params are set
            var nonNullParameters = new List<string>();
            // The path was already built before this check; a null id makes ToString return an
            // empty string, giving "/system/velrirenhostedsetups/", but the exception here stops
            // it from being sent.
            if (id == null) nonNullParameters.Add("id");
            if (nonNullParameters.Count > 0)
            {
                throw new ApiException(400, $"Missing required parameter(s): {string.Join(",", nonNullParameters)}");
            }

            // make the HTTP request
            Object postBody = null;

        // Fetching by id sends neither a query string nor a body.
        return (Response) await _apiClient.InvokeAPIAsync(path, "GET", queryParams, postBody);
    }

	public Response GetVelrirenhostedsetupById(int? id)
	{
		return GetVelrirenhostedsetupByIdAsync(id).Result;
	}

        public async Task<Response> ReplaceVelrirenhostedsetupByIdAsync(int? id, VelriRenHostedSetup velriRenHostedSetup)
        {
            // create path and map variables
            var path = "/system/velrirenhostedsetups/{id}".Replace("{format}","json");
            path = path.Replace("{" + "id" + "}", id.ToString());

            // query string
            Dictionary<String, String> queryParams = null;
            // no header params defined

            // verify required params are set
            var nonNullParameters = new List<string>();
            // Both arguments are checked before throwing, so a call with neither gives a single
            // "Missing required parameter(s): id,velriRenHostedSetup" message.
            if (id == null) nonNullParameters.Add("id");
            if (velriRenHostedSetup == null) nonNullParameters.Add("velriRenHostedSetup");
            if (nonNullParameters.Count > 0)
            {
                throw new ApiException(400, $"Missing required parameter(s): {string.Join(",", nonNullParameters)}");
            }

            // verify required fields are set in object arguments
            var nonNullFields = new List<string>();
            // Replacement enforces the same four required fields as creation, so a setup object
            // that create would reject is rejected here too.
            if (velriRenHostedSetup.ScreenId == null) nonNullFields.Add("ScreenId");
            if (velriRenHostedSetup.Description == null) nonNullFields.Add("Description");
            if (velriRenHostedSetup.Url == null) nonNullFields.Add("Url");
            if (velriRenHostedSetup.Type == null) nonNullFields.Add("Type");
            if (nonNullFields.Count > 0)
            {
                throw new ApiException(400, $"Missing required field(s) for velriRenHostedSetup: {string.Join(",", nonNullFields)}");
            }

            // make the HTTP request
            Object postBody = velriRenHostedSetup;

        // PUT sends the whole object as the body, unlike the PATCH call below, which sends only a
        // list of operations.
        return (Response) await _apiClient.InvokeAPIAsync(path, "PUT", queryParams, postBody);
    }

	public Response ReplaceVelrirenhostedsetupById(int? id, VelriRenHostedSetup velriRenHostedSetup)
	{
		return ReplaceVelrirenhostedsetupByIdAsync(id, velriRenHostedSetup).Result;
	}

        public async Task<Response> DeleteVelrirenhostedsetupByIdAsync(int? id)
        {
            // create path and map variables
            var path = "/system/velrirenhostedsetups/{id}".Replace("{format}","json");
            path = path.Replace("{" + "id" + "}", id.ToString());

            // query string
            Dictionary<String, String> queryParams = null;
            // no header params defined

            // verify required params are set
            var nonNullParameters = new List<string>();
            // Deletion needs only the id; as with the other id-based calls, a null id is caught
            // here after the path has already been formed.
            if (id == null) nonNullParameters.Add("id");
            if (nonNullParameters.Count > 0)
            {
                throw new ApiException(400, $"Missing required parameter(s): {string.Join(",", nonNullParameters)}");
            }

            // make the HTTP request
            Object postBody = null;

        return (Response) await _apiClient.InvokeAPIAsync(path, "DELETE", queryParams, postBody);
    }

	public Response DeleteVelrirenhostedsetupById(int? id)
	{
		return DeleteVelrirenhostedsetupByIdAsync(id).Result;
	}

        /// <summary>
        /// Applies a partial change described by PatchOperation entries; only the list reference is
        /// checked, so an empty list passes validation and is sent as the PATCH body.
        /// </summary>
        public async Task<Response> UpdateVelrirenhostedsetupByIdAsync(int? id, IList<PatchOperation> operations)
        {
            // create path and map variables
            var path = "/system/velrirenhostedsetups/{id}".Replace("{format}","json");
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

	/// <summary>
	/// Like the other synchronous wrappers, this ties up the calling thread until the PATCH
	/// completes.
	/// </summary>
	public Response UpdateVelrirenhostedsetupById(int? id, IList<PatchOperation> operations)
	{
		return UpdateVelrirenhostedsetupByIdAsync(id, operations).Result;
	}

    }
}
