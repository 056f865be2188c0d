/*
 * Wraps the menu entry endpoints of the system API as pairs of async and blocking methods. Each
 * async method collects the names of required arguments that are null and throws one ApiException
 * listing all of them. It then builds a path under /system/menuentries, an HTTP verb, query
 * parameters and a body, and passes them to the ApiClient's InvokeAPIAsync. The blocking methods
 * read Result from their async twins, so both forms send identical requests. Apart from the usual
 * list, count and by-id calls, two calls work on an entry's image: one reads it with optional
 * query values, and one posts a body built from a file string.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.System.Model;

namespace WelvoTo.VelriRen.Client.System.Api
{
    /// <summary>
    /// Calls the menu entry endpoints under /system/menuentries through the ApiClient given to the
    /// constructor; each blocking method waits on its async twin.
    /// </summary>
    public class MenuEntriesApi : IMenuEntriesApi
    {
        /// <summary>
        /// The client for every request in this class; it is assigned once, in the constructor.
        /// </summary>
        private ApiClient _apiClient;

        public MenuEntriesApi(ApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        /// <summary>
        /// Builds one query key for each non-null argument. Example: conditions "a=1" with page 1
        /// sends conditions=a=1 and page=1. The dictionary is created even when all six arguments
        /// are null.
        /// </summary>
        public async Task<Response> GetMenuentriesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            var path = "/system/menuentries";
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

        public Response GetMenuentries(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // The blocking form waits on the task; an exception from the request arrives wrapped
            // in an AggregateException.
            return GetMenuentriesAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        public async Task<Response> CreateMenuentryAsync(MenuEntry menuEntry)
        {
            var missingFields = new List<string>();
            // A null menuEntry is the only input rejected; the object's fields are not checked.
            if (menuEntry == null) missingFields.Add("menuEntry");
            if (missingFields.Count > 0)
            {
                // Thrown inside the async method, so it faults the returned task and is seen on
                // await; no request is made.
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/system/menuentries";
            var method = "POST";
            Dictionary<string, string> queryParams = null;
            // The menu entry object is the body unchanged.
            Object postBody = menuEntry;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response CreateMenuentry(MenuEntry menuEntry)
        {
            return CreateMenuentryAsync(menuEntry).Result;
        }

        public async Task<Response> GetMenuentriesCountAsync(string conditions = null)
        {
            var path = "/system/menuentries/count";
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            queryParams = new Dictionary<string, string>();
            // The count path reads only conditions, and the dictionary exists even when conditions
            // is null.
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response GetMenuentriesCount(string conditions = null)
        {
            return GetMenuentriesCountAsync(conditions).Result;
        }

        public async Task<Response> GetMenuentryByIdAsync(int? id)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            // With id 9 the path becomes /system/menuentries/9; the earlier null check ensures
            // that digits replace the placeholder.
            var path = "/system/menuentries/{id}".Replace("{id}", id.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response GetMenuentryById(int? id)
        {
            return GetMenuentryByIdAsync(id).Result;
        }

        public async Task<Response> ReplaceMenuentryByIdAsync(int? id, MenuEntry menuEntry)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            // Both checks run first, so with both arguments null the message names "id,menuEntry".
            if (menuEntry == null) missingFields.Add("menuEntry");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/system/menuentries/{id}".Replace("{id}", id.ToString());
            var method = "PUT";
            Dictionary<string, string> queryParams = null;
            // PUT sends the full entry; the PATCH call below sends only operations.
            Object postBody = menuEntry;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response ReplaceMenuentryById(int? id, MenuEntry menuEntry)
        {
            return ReplaceMenuentryByIdAsync(id, menuEntry).Result;
        }

        public async Task<Response> DeleteMenuentryByIdAsync(int? id)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/system/menuentries/{id}".Replace("{id}", id.ToString());
            // DELETE sends no query and no body.
            var method = "DELETE";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response DeleteMenuentryById(int? id)
        {
            return DeleteMenuentryByIdAsync(id).Result;
        }

        public async Task<Response> UpdateMenuentryByIdAsync(int? id, IList<PatchOperation> operations)
        {
            var missingFields = new List<string>();
            if (id == null) missingFields.Add("id");
            // An empty operations list passes, because only null is rejected.
            if (operations == null) missingFields.Add("operations");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/system/menuentries/{id}".Replace("{id}", id.ToString());
            var method = "PATCH";
            Dictionary<string, string> queryParams = null;
            Object postBody = operations;

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response UpdateMenuentryById(int? id, IList<PatchOperation> operations)
        {
            return UpdateMenuentryByIdAsync(id, operations).Result;
        }

        /// <summary>
        /// Reads the image of the menu entry with this id.
        /// </summary>
        public async Task<Response> GetImageAsync(int? id, string lastmodified = null, bool? largeFlag = null)
        {
            var missingFields = new List<string>();
            // Only id is required; lastmodified and largeFlag are sent only when they are
            // non-null.
            if (id == null) missingFields.Add("id");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            // For id 9 the image path is /system/menuentries/9/image.
            var path = "/system/menuentries/{id}/image".Replace("{id}", id.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            Object postBody = null;

            queryParams = new Dictionary<string, string>();
            // The key is the lowercase "lastmodified", taken from this parameter, while the
            // priority image call sends "lastModified"; the two spellings differ between the
            // calls.
            if (lastmodified != null) queryParams.Add("lastmodified", lastmodified.ToString());
            // bool.ToString gives "True" or "False", so a largeFlag of false is sent as
            // largeFlag=False.
            if (largeFlag != null) queryParams.Add("largeFlag", largeFlag.ToString());

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response GetImage(int? id, string lastmodified = null, bool? largeFlag = null)
        {
            // Waits on the image read; a null id comes out as an AggregateException wrapping the
            // ApiException.
            return GetImageAsync(id, lastmodified, largeFlag).Result;
        }

        /// <summary>
        /// Attaches an image to the menu entry with this id; file goes as the body's "file" field.
        /// </summary>
        public async Task<Response> CreateImageAsync(int? id, string file = null)
        {
            var missingFields = new List<string>();
            // file is optional; only a null id stops the upload.
            if (id == null) missingFields.Add("id");
            if (missingFields.Count > 0)
            {
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingFields));
            }

            var path = "/system/menuentries/{id}/image".Replace("{id}", id.ToString());
            var method = "POST";
            Dictionary<string, string> queryParams = null;
            // The body is an anonymous object with one member, named file, and it is built even
            // when file is null. This call therefore always passes a body object, while the
            // id-only calls above pass null.
            Object postBody = new { file = file };

            return await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);
        }

        public Response CreateImage(int? id, string file = null)
        {
            // The blocking upload waits on the task; a null id surfaces as an AggregateException
            // wrapping the ApiException.
            return CreateImageAsync(id, file).Result;
        }
    }
}
