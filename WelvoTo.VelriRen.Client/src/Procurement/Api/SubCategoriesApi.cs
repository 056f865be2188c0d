using System;
using System.Collections.Generic;
using WelvoTo.VelriRen.Client.Procurement.Model;
using WelvoTo.VelriRen.Client.Common.Model;
using System.Threading.Tasks;

namespace WelvoTo.VelriRen.Client.Procurement.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class SubCategoriesApi : ISubCategoriesApi
    {
        /// <summary>
        /// Every request in this class goes through this shared client. It is set once, in the
        /// constructor, and never checked for null.
        /// </summary>
        ApiClient _apiClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="SubCategoriesApi"/> class.
        /// </summary>
        /// <param name="apiClient"> an instance of ApiClient</param>
        public SubCategoriesApi(ApiClient apiClient)
        {
          _apiClient = apiClient;
        }

        /// <summary>
        /// List all subcategories of a specified catalog category.
        /// </summary>
        /// <param name="id">id</param><param name="conditions">Used to filter results for getting sub categories. [Allowed fields: name]</param>
        /// <param name="orderBy">Controls the default sorting of records on the GET. Default is the store procedures default sort. Descending order should have a dash - before the field name, otherwise ascending is assumed.</param>
        /// <param name="childconditions">Used to specify the child conditions for getting sub categories. [Available endpoints: subcategories]</param>
        /// <param name="customfieldconditions">Used to specify the custom field conditions for getting sub categories.</param>
        /// <param name="page">Specify which page of the query should be returned</param>
        /// <param name="pageSize">Define how many records per page to return</param>
        /// <returns>Response</returns>
        public async Task<Response> GetSubcategoriesAsync (int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            
            // The parent category id is required even for listing, because it forms part of the
            // path.
            List<string> missingParameters = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null)
                missingParameters.Add("id");
            if (missingParameters.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParameters));
            
    
            var path = "/procurement/categories/{id}/subcategories";
            // Only the category id is replaced. For example, id 7 gives
            // "/procurement/categories/7/subcategories".
            path = path.Replace("{id}", id.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            
            // Optional filters are added only when non-null, so no key is ever sent with an empty
            // value.
            queryParams = new Dictionary<string, string>();if (conditions != null) queryParams.Add("conditions", conditions.ToString());
if (orderBy != null) queryParams.Add("orderBy", orderBy.ToString());
if (childconditions != null) queryParams.Add("childconditions", childconditions.ToString());
if (customfieldconditions != null) queryParams.Add("customfieldconditions", customfieldconditions.ToString());
if (page != null) queryParams.Add("page", page.ToString());
if (pageSize != null) queryParams.Add("pageSize", pageSize.ToString());

            Response responseObject = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return responseObject;
            
        }

        /// <summary>
        /// List all subcategories of a specified catalog category.
        /// </summary>
        /// <param name="id">id</param><param name="conditions">Used to filter results for getting sub categories. [Allowed fields: name]</param>
        /// <param name="orderBy">Controls the default sorting of records on the GET. Default is the store procedures default sort. Descending order should have a dash - before the field name, otherwise ascending is assumed.</param>
        /// <param name="childconditions">Used to specify the child conditions for getting sub categories. [Available endpoints: subcategories]</param>
        /// <param name="customfieldconditions">Used to specify the custom field conditions for getting sub categories.</param>
        /// <param name="page">Specify which page of the query should be returned</param>
        /// <param name="pageSize">Define how many records per page to return</param>
        /// <returns>Response</returns>
        public Response GetSubcategories (int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            
            // .Result blocks the calling thread. Where a synchronization context is captured, such
            // as on a UI thread, this can deadlock if the inner await resumes on that context.
            return GetSubcategoriesAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }
        
        /// <summary>
        /// Creates a new catalog subcategory. No ReadOnly properties should be passed when creating this resource.
        /// </summary>
        /// <param name="id">id</param><param name="subCategory">SubCategory object</param>
        /// <returns>Response</returns>
        public async Task<Response> CreateSubcategoryAsync (int? id, SubCategory subCategory)
        {

            // Both the category id and the body are checked before anything else, and they are
            // reported together in one exception.
            List<string> missingParameters = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null)
                missingParameters.Add("id");
            // verify the required parameter 'subCategory' is set
            if (subCategory == null)
                missingParameters.Add("subCategory");
            if (missingParameters.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParameters));
            
            // verify required parameters are in the object
            List<string> parameterArray = new List<string>();
            // This runs only after the null check above has passed, so reading Name here is safe
            // from a null reference. Only null is caught, not an empty string.
            if(subCategory.Name == null)
                parameterArray.Add("Name");
            
            if(parameterArray.Count > 0)
                throw new ApiException(400, "Missing required field(s) for subCategory: " + string.Join(",", parameterArray));
            
    
            var path = "/procurement/categories/{id}/subcategories";
            path = path.Replace("{id}", id.ToString());
            var method = "POST";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            
            // The new subcategory's parent comes from the path id. Whether a parent value inside
            // the body is honoured depends on the service.
            postBody = subCategory;

            Response responseObject = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return responseObject;
            
        }

        /// <summary>
        /// Creates a new catalog subcategory. No ReadOnly properties should be passed when creating this resource.
        /// </summary>
        /// <param name="id">id</param><param name="subCategory">SubCategory object</param>
        /// <returns>Response</returns>
        public Response CreateSubcategory (int? id, SubCategory subCategory)
        {
            
            return CreateSubcategoryAsync(id, subCategory).Result;
        }
        
        /// <summary>
        /// Returns a count of all subcategories of a specified catalog category.
        /// </summary>
        /// <param name="id">id</param><param name="conditions">Used to filter results for getting sub categories. [Allowed fields: name]</param>
        /// <returns>Response</returns>
        public async Task<Response> GetSubcategoriesCountAsync (int? id, string conditions = null)
        {
            
            // A count under a category still needs the category id, since that id forms the path.
            List<string> missingParameters = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null)
                missingParameters.Add("id");
            if (missingParameters.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParameters));
            
    
            var path = "/procurement/categories/{id}/subcategories/count";
            path = path.Replace("{id}", id.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            
            // Conditions is the only filter that the count endpoint accepts.
            queryParams = new Dictionary<string, string>();if (conditions != null) queryParams.Add("conditions", conditions.ToString());

            Response responseObject = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return responseObject;
            
        }

        /// <summary>
        /// Returns a count of all subcategories of a specified catalog category.
        /// </summary>
        /// <param name="id">id</param><param name="conditions">Used to filter results for getting sub categories. [Allowed fields: name]</param>
        /// <returns>Response</returns>
        public Response GetSubcategoriesCount (int? id, string conditions = null)
        {
            
            return GetSubcategoriesCountAsync(id, conditions).Result;
        }
        
        /// <summary>
        /// Gets the specified subcategory of the specified catalog category.
        /// </summary>
        /// <param name="id">id</param><param name="subcategoryID">subcategory ID</param>
        /// <returns>Response</returns>
        public async Task<Response> GetDAsync (int? id, int? subcategoryID)
        {

            // Both path ids are required, and all missing ones are reported together, for example
            // "id,subcategoryID".
            List<string> missingParameters = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null)
                missingParameters.Add("id");
            // verify the required parameter 'subcategoryID' is set
            if (subcategoryID == null)
                missingParameters.Add("subcategoryID");
            if (missingParameters.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParameters));
            
    
            var path = "/procurement/categories/{id}/subcategories/{subcategoryID}";
            // The two placeholders have different names, so each Replace hits only its own token.
            // For example, id 7 and subcategoryID 12 give
            // "/procurement/categories/7/subcategories/12".
            path = path.Replace("{id}", id.ToString());
path = path.Replace("{subcategoryID}", subcategoryID.ToString());
            var method = "GET";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            

            Response responseObject = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return responseObject;
            
        }

        /// <summary>
        /// Gets the specified subcategory of the specified catalog category.
        /// </summary>
        /// <param name="id">id</param><param name="subcategoryID">subcategory ID</param>
        /// <returns>Response</returns>
        public Response GetD (int? id, int? subcategoryID)
        {
            
            return GetDAsync(id, subcategoryID).Result;
        }
        
        /// <summary>
        /// Replaces the specified catalog subcategory.
        /// </summary>
        /// <param name="id">id</param><param name="subcategoryID">subcategory ID</param><param name="subCategory">SubCategory object</param>
        /// <returns>Response</returns>
        public async Task<Response> ReplaceDAsync (int? id, int? subcategoryID, SubCategory subCategory)
        {

            // All three arguments are checked before the body's fields, so a null body never
            // reaches the Name check below.
            List<string> missingParameters = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null)
                missingParameters.Add("id");
            // verify the required parameter 'subcategoryID' is set
            if (subcategoryID == null)
                missingParameters.Add("subcategoryID");
            // verify the required parameter 'subCategory' is set
            if (subCategory == null)
                missingParameters.Add("subCategory");
            if (missingParameters.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParameters));
            
            // verify required parameters are in the object
            List<string> parameterArray = new List<string>();
            // Replace enforces the same required Name as create, because the full record is sent.
            if(subCategory.Name == null)
                parameterArray.Add("Name");
            
            if(parameterArray.Count > 0)
                throw new ApiException(400, "Missing required field(s) for subCategory: " + string.Join(",", parameterArray));
            
    
            var path = "/procurement/categories/{id}/subcategories/{subcategoryID}";
            path = path.Replace("{id}", id.ToString());
path = path.Replace("{subcategoryID}", subcategoryID.ToString());
            var method = "PUT";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            
            // With PUT, the whole object replaces the stored subcategory at the given path.
            postBody = subCategory;

            Response responseObject = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return responseObject;
            
        }

        /// <summary>
        /// Replaces the specified catalog subcategory.
        /// </summary>
        /// <param name="id">id</param><param name="subcategoryID">subcategory ID</param><param name="subCategory">SubCategory object</param>
        /// <returns>Response</returns>
        public Response ReplaceD (int? id, int? subcategoryID, SubCategory subCategory)
        {
            
            return ReplaceDAsync(id, subcategoryID, subCategory).Result;
        }
        
        /// <summary>
        /// Deletes the subcategory of the specified category.
        /// </summary>
        /// <param name="id">id</param><param name="subcategoryID">subcategory id</param>
        /// <returns>Response</returns>
        public async Task<Response> DeleteDAsync (int? id, int? subcategoryID)
        {

            // Delete needs both ids. It sends no query and no body.
            List<string> missingParameters = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null)
                missingParameters.Add("id");
            // verify the required parameter 'subcategoryID' is set
            if (subcategoryID == null)
                missingParameters.Add("subcategoryID");
            if (missingParameters.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParameters));
            
    
            var path = "/procurement/categories/{id}/subcategories/{subcategoryID}";
            path = path.Replace("{id}", id.ToString());
path = path.Replace("{subcategoryID}", subcategoryID.ToString());
            var method = "DELETE";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            

            Response responseObject = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return responseObject;
            
        }

        /// <summary>
        /// Deletes the subcategory of the specified category.
        /// </summary>
        /// <param name="id">id</param><param name="subcategoryID">subcategory id</param>
        /// <returns>Response</returns>
        public Response DeleteD (int? id, int? subcategoryID)
        {
            
            return DeleteDAsync(id, subcategoryID).Result;
        }
        
        /// <summary>
        /// Updates a single or multiple attributes of an existing resource using JSON Patch syntax.
        /// </summary>
        /// <remarks>
        /// This allows you to update a single or multiple attributes using json patch
        /// </remarks><param name="id">id path parameter. Unique numeric ID of the subcategory of the specified catalog category to partial update.</param><param name="subcategoryID">subcategoryID path parameter. Unique numeric ID of the catalog subcategory to partial update.</param><param name="operations">update patch object</param>
        /// <returns>Response</returns>
        public async Task<Response> UpdateDAsync (int? id, int? subcategoryID, IList<PatchOperation> operations)
        {

            // A null operations list is rejected, but an empty list is sent as is.
            List<string> missingParameters = new List<string>();
            // verify the required parameter 'id' is set
            if (id == null)
                missingParameters.Add("id");
            // verify the required parameter 'subcategoryID' is set
            if (subcategoryID == null)
                missingParameters.Add("subcategoryID");
            // verify the required parameter 'operations' is set
            if (operations == null)
                missingParameters.Add("operations");
            if (missingParameters.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missingParameters));
            
    
            var path = "/procurement/categories/{id}/subcategories/{subcategoryID}";
            path = path.Replace("{id}", id.ToString());
// The subcategory id fills its own placeholder after the category id, which completes the nested
// path.
path = path.Replace("{subcategoryID}", subcategoryID.ToString());
            var method = "PATCH";
            Dictionary<string, string> queryParams = null;
            object postBody = null;
            
            // The operations go in the body in list order, since JSON Patch applies them in
            // sequence.
            postBody = operations;

            Response responseObject = await _apiClient.InvokeAPIAsync(path, method, queryParams, postBody);

            return responseObject;
            
        }

        /// <summary>
        /// Updates a single or multiple attributes of an existing resource using JSON Patch syntax.
        /// </summary>
        /// <remarks>
        /// This allows you to update a single or multiple attributes using json patch
        /// </remarks><param name="id">id path parameter. Unique numeric ID of the subcategory of the specified catalog category to partial update.</param><param name="subcategoryID">subcategoryID path parameter. Unique numeric ID of the catalog subcategory to partial update.</param><param name="operations">update patch object</param>
        /// <returns>Response</returns>
        public Response UpdateD (int? id, int? subcategoryID, IList<PatchOperation> operations)
        {
            
            // Exceptions from this wrapper, including validation errors, come wrapped in an
            // AggregateException.
            return UpdateDAsync(id, subcategoryID, operations).Result;
        }
        
    }
}
