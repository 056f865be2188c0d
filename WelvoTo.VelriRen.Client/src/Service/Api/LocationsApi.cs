/*
 * Wraps the location endpoints of the service API as pairs of methods. Each async method first
 * collects the names of required arguments that are null and throws one ApiException naming all of
 * them. It then builds a path, an HTTP verb, optional query parameters and an optional body, and
 * hands them to the shared ApiClient's InvokeAPIAsync, returning its Response unchanged. Each
 * blocking method only reads Result from its async twin, so both forms send the same request. The
 * class keeps no state besides the client, and its calls can be made in any order.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Service.Model;

namespace WelvoTo.VelriRen.Client.Service.Api
{
    /// <summary>
    /// Calls the service location endpoints under /service/locations through the ApiClient given to the
    /// constructor; each blocking method waits on its async twin.
    /// </summary>
    public class LocationsApi : ILocationsApi
    {
        /// <summary>
        /// The single client that every request in this class goes through; it is assigned only in
        /// the constructor, as given, without a null check.
        /// </summary>
        private ApiClient _apiClient;

        public LocationsApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// The query dictionary is always created, so with every argument null the client receives
        /// an empty dictionary rather than null. Each non-null argument adds exactly one key, so no
        /// key can repeat. Example: page 2 and pageSize 25 add page=2 and pageSize=25, and the
        /// other four keys are left out.
        /// </summary>
        public async Task<Response> GetLocationsAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            var path = "/service/locations";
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

        public Response GetLocations(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Blocks until the request finishes; any exception from the task reaches the caller
            // wrapped in an AggregateException, as Task.Result does.
            return GetLocationsAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        public async Task<Response> CreateLocationAsync(Location location)
        {
            var missingFields = new List<string>();
            // Only null is rejected. Because the method is async, the ApiException below is stored
            // in the returned task and rethrown on await, before any request is sent.
            if (location == null) missingFields.Add("location");
            if (missingFields.Count > 0)
            {
                // The 400 status is set here by the client itself, not received from a server; the
                // message joins the missing names with commas.
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/service/locations";
            var method = "POST";
            Dictionary<string, string> queryParams = null;
            // The location object becomes the request body as it is; turning it into JSON is left
            // to the client.
            Object postBody = location;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response CreateLocation(Location location)
        {
            // With a null location, Result throws an AggregateException whose inner exception is
            // the ApiException, not the ApiException itself.
            return CreateLocationAsync(location).Result;
        }

        public async Task<Response> GetLocationsCountAsync(string conditions = null)
        {
            // Takes the same conditions filter as the list call, but no ordering or paging keys
            // are sent to the count path.
            var path = "/service/locations/count";
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            queryParams = new Dictionary<string, string>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response GetLocationsCount(string conditions = null)
        {
            return GetLocationsCountAsync(conditions).Result;
        }

        public async Task<Response> GetLocationByIdAsync(int? id)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            // The id is known to be non-null here, so ToString yields its digits: id 42 gives
            // /service/locations/42.
            var path = "/service/locations/{id}".Replace("{id}", id.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response GetLocationById(int? id)
        {
            return GetLocationByIdAsync(id).Result;
        }

        public async Task<Response> ReplaceLocationByIdAsync(int? id, Location location)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            // Both checks run before the throw, so with id and location both null the message
            // reads "Missing required parameter(s): id,location".
            if (location == null) missingFields.Add("location");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/service/locations/{id}".Replace("{id}", id.ToString());
            // PUT sends the whole location object as the body, while UpdateLocationByIdAsync below
            // sends a list of patch operations instead.
            var method = "PUT";
            Dictionary<string, string> queryParams = null;
            Object postBody = location;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response ReplaceLocationById(int? id, Location location)
        {
            return ReplaceLocationByIdAsync(id, location).Result;
        }

        public async Task<Response> DeleteLocationByIdAsync(int? id)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/service/locations/{id}".Replace("{id}", id.ToString());
            // DELETE sends no query and no body; only the id in the path selects the record.
            var method = "DELETE";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response DeleteLocationById(int? id)
        {
            return DeleteLocationByIdAsync(id).Result;
        }

        public async Task<Response> UpdateLocationByIdAsync(int? id, IList<PatchOperation> operations)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            // An empty operations list passes this check, since only null is rejected, and it is
            // sent as an empty body list.
            if (operations == null) missingFields.Add("operations");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/service/locations/{id}".Replace("{id}", id.ToString());
            var method = "PATCH";
            Dictionary<string, string> queryParams = null;
            Object postBody = operations;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response UpdateLocationById(int? id, IList<PatchOperation> operations)
        {
            return UpdateLocationByIdAsync(id, operations).Result;
        }
    }
}
