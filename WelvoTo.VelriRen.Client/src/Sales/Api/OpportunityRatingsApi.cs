/*
 * Exposes opportunity ratings as a top-level collection. The list and count methods take no parent
 * id and validate nothing. Create, read, replace, delete and patch check their required arguments
 * and throw an ApiException with code 400 before calling the shared ApiClient. Each async method
 * builds a fixed path, substitutes {id} where the route has one, and returns the awaited Response
 * from InvokeAPIAsync unchanged. Each blocking method calls its async twin and waits on Result.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Sales.Model;

namespace WelvoTo.VelriRen.Client.Sales.Api
{
    /// <summary>
    /// Opportunity ratings, a top-level collection at /sales/opportunities/ratings.
    /// </summary>
    public class OpportunityRatingsApi : IOpportunityRatingsApi
    {
        /// <summary>
        /// Only the constructor sets this, and every request in this class goes through this one
        /// client.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="OpportunityRatingsApi"/> class using an ApiClient.
        /// </summary>
        public OpportunityRatingsApi(ApiClient apiClient)
        {
            // No null check is made here, so every request method relies on the caller passing a
            // usable client.
            _apiClient = apiClient;
        }

        /// <summary>
        /// Lists the opportunity ratings, a page at a time.
        /// </summary>
        public async Task<Response> GetRatingsAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // No argument is required, so listing skips validation; with every argument null the
            // query map stays empty and only the plain collection path is requested.
            var path = "/sales/opportunities/ratings";
            var queryParams = new Dictionary<String, String>();
            // Only non-null values become entries, and the fixed, distinct keys mean Add cannot
            // collide; conditions is already a string, so ToString returns it as is.
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            // page and pageSize are not range-checked, so zero or negative numbers are forwarded
            // as their text; for example, -1 becomes "-1".
            if (page != null) queryParams.Add("page", page.ToString());
            if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        /// <summary>
        /// Blocking wrapper over GetRatingsAsync.
        /// </summary>
        public Response GetRatings(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // Waiting on Result blocks the caller and rethrows request failures inside an
            // AggregateException.
            return GetRatingsAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// Creates an opportunity rating.
        /// </summary>
        public async Task<Response> CreateRatingAsync(OpportunityRating opportunityRating)
        {
            var missingParams = new List<string>();
            // The rating body is the only requirement, since creation targets the collection path
            // with no id; a null body gives "Missing required parameter(s): opportunityRating".
            if (opportunityRating == null) missingParams.Add("opportunityRating");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/ratings";
            // The rating object goes as the POST body, with no query map.
            return await _apiClient.InvokeAPIAsync(path, "POST", null, opportunityRating);
        }

        /// <summary>
        /// Blocking wrapper over CreateRatingAsync.
        /// </summary>
        public Response CreateRating(OpportunityRating opportunityRating)
        {
            return CreateRatingAsync(opportunityRating).Result;
        }

        /// <summary>
        /// Counts the opportunity ratings.
        /// </summary>
        public async Task<Response> GetRatingsCountAsync(string conditions = null)
        {
            // Counting uses the collection path plus /count and forwards only conditions; ordering
            // and paging are not accepted here.
            var path = "/sales/opportunities/ratings/count";
            var queryParams = new Dictionary<String, String>();
            if (conditions != null) queryParams.Add("conditions", conditions.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", queryParams, null);
        }

        /// <summary>
        /// Blocking wrapper over GetRatingsCountAsync.
        /// </summary>
        public Response GetRatingsCount(string conditions = null)
        {
            // Blocks on the count request; none of its arguments is validated.
            return GetRatingsCountAsync(conditions).Result;
        }

        /// <summary>
        /// Reads one opportunity rating.
        /// </summary>
        public async Task<Response> GetRatingByIdAsync(int? id)
        {
            var missingParams = new List<string>();
            // Without this check a null id would turn into empty text in Replace, and the path
            // would end at the collection instead of an item.
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/ratings/{id}";
            // An id of 5 gives "/sales/opportunities/ratings/5".
            path = path.Replace("{id}", id.ToString());
            return await _apiClient.InvokeAPIAsync(path, "GET", null, null);
        }

        /// <summary>
        /// Blocking wrapper over GetRatingByIdAsync.
        /// </summary>
        public Response GetRatingById(int? id)
        {
            // Blocking wrapper; the missing-id ApiException reaches the caller inside an
            // AggregateException.
            return GetRatingByIdAsync(id).Result;
        }

        /// <summary>
        /// Replaces one opportunity rating.
        /// </summary>
        public async Task<Response> ReplaceRatingByIdAsync(int? id, OpportunityRating opportunityRating)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            // Replacing needs both the id and the full rating body; if both are null the message
            // lists "id,opportunityRating".
            if (opportunityRating == null) missingParams.Add("opportunityRating");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/ratings/{id}";
            path = path.Replace("{id}", id.ToString());
            // PUT sends the complete rating, whereas UpdateRatingByIdAsync sends patch operations
            // with PATCH to the same path.
            return await _apiClient.InvokeAPIAsync(path, "PUT", null, opportunityRating);
        }

        /// <summary>
        /// Blocking wrapper over ReplaceRatingByIdAsync.
        /// </summary>
        public Response ReplaceRatingById(int? id, OpportunityRating opportunityRating)
        {
            return ReplaceRatingByIdAsync(id, opportunityRating).Result;
        }

        /// <summary>
        /// Deletes one opportunity rating.
        /// </summary>
        public async Task<Response> DeleteRatingByIdAsync(int? id)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/ratings/{id}";
            path = path.Replace("{id}", id.ToString());
            // A delete carries neither a query map nor a body.
            return await _apiClient.InvokeAPIAsync(path, "DELETE", null, null);
        }

        /// <summary>
        /// Blocking wrapper over DeleteRatingByIdAsync.
        /// </summary>
        public Response DeleteRatingById(int? id)
        {
            return DeleteRatingByIdAsync(id).Result;
        }

        /// <summary>
        /// Applies the patch operations to one opportunity rating.
        /// </summary>
        public async Task<Response> UpdateRatingByIdAsync(int? id, IList<PatchOperation> operations)
        {
            var missingParams = new List<string>();
            if (id == null) missingParams.Add("id");
            // A null list is rejected but an empty one is not, so an empty list reaches
            // InvokeAPIAsync as the body.
            if (operations == null) missingParams.Add("operations");
            if (missingParams.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", missingParams));

            var path = "/sales/opportunities/ratings/{id}";
            path = path.Replace("{id}", id.ToString());
            return await _apiClient.InvokeAPIAsync(path, "PATCH", null, operations);
        }

        /// <summary>
        /// Blocking wrapper over UpdateRatingByIdAsync.
        /// </summary>
        public Response UpdateRatingById(int? id, IList<PatchOperation> operations)
        {
            // Blocks on the patch request and rethrows its failures wrapped in an
            // AggregateException.
            return UpdateRatingByIdAsync(id, operations).Result;
        }
    }
}
