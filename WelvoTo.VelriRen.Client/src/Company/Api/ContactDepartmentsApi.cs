using System;
using System.Collections.Generic;
using System.Linq;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Company.Model;

namespace WelvoTo.VelriRen.Client.Company.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class ContactDepartmentsApi : IContactDepartmentsApi
    {
        /// <summary>
        /// Holds the shared client. It is set only in the constructor and used by every request
        /// below.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="ContactDepartmentsApi"/> class
        /// using <see cref="ApiClient"/>
        /// </summary>
        /// <param name="apiClient">
        /// An instance of <see cref="ApiClient"/>
        /// </param>
        /// <returns>
        /// <see cref="ContactDepartmentsApi"/>
        /// </returns>
        public ContactDepartmentsApi(ApiClient apiClient)
        {
            // There is no null check here. A null client fails only at the first call to
            // InvokeAPIAsync.
            _apiClient = apiClient;
        }

        /// <summary>
        /// Get contact department list.
        /// </summary>
        /// <remarks>
        /// Generated synchronous/asynchronous wrappers for this method are also available: 
        /// <list type="bullet">
        ///   <item>
        ///     Asynchronous execution
        ///     <example>Usage: <c>client.GetDepartmentsAsync(...)</c></example>
        ///   </item>
        ///   <item>
        ///     Synchronous execution
        ///     <example>Usage: <c>client.GetDepartments(...)</c></example>
        ///   </item>
        /// </list>
        /// </remarks>
        /// <param name="conditions"> (optional)</param>
        /// <param name="orderBy"> (optional)</param>
        /// <param name="childconditions"> (optional)</param>
        /// <param name="customfieldconditions"> (optional)</param>
        /// <param name="page">Indicates the page or partition of data the API should return. (optional, default to 1)</param>
        /// <param name="pageSize">The number of records you want the API to return per page or batch. (optional, default to 25)</param>
        /// <returns>Task of Response</returns>
        public async System.Threading.Tasks.Task<Response> GetDepartmentsAsync(string conditions = null,string orderBy = null,string childconditions = null,string customfieldconditions = null,int? page = null,int? pageSize = null)
        {

            // create path and map variables
            var localVarPath = "/company/contacts/departments";
            // Departments are not nested under a contact, so the list has no required parameter
            // and no validation step.
            var localVarMethod = "GET";
            Dictionary<string, string> localVarQuery = null;
            Object localVarPostBody = null;
            // An empty dictionary is always passed when no filters are given, which means no query
            // string parameters.
            localVarQuery = new Dictionary<string, string>();
            // Each filter key is added at most once, and null filters are left out. This avoids
            // duplicate-key exceptions from Dictionary.Add and keeps the server's defaults for
            // omitted values.
            if (conditions != null) localVarQuery.Add("conditions", conditions.ToString());
            if (orderBy != null) localVarQuery.Add("orderBy", orderBy.ToString());
            if (childconditions != null) localVarQuery.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) localVarQuery.Add("customfieldconditions", customfieldconditions.ToString());
            // A null page or pageSize is left out so the server default applies (1 and 25 per the
            // doc comment). Other values, including zero, are sent unchecked.
            if (page != null) localVarQuery.Add("page", page.ToString());
            if (pageSize != null) localVarQuery.Add("pageSize", pageSize.ToString());


            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync(localVarPath, localVarMethod, localVarQuery, localVarPostBody);
            return (Response) response;
        }

        /// <summary>
        /// Get contact department list.
        /// </summary>
        /// <remarks>
        /// Generated synchronous/asynchronous wrappers for this method are also available: 
        /// <list type="bullet">
        ///   <item>
        ///     Asynchronous execution
        ///     <example>Usage: <c>client.GetDepartmentsAsync(...)</c></example>
        ///   </item>
        ///   <item>
        ///     Synchronous execution
        ///     <example>Usage: <c>client.GetDepartments(...)</c></example>
        ///   </item>
        /// </list>
        /// </remarks>
        /// <param name="conditions"> (optional)</param>
        /// <param name="orderBy"> (optional)</param>
        /// <param name="childconditions"> (optional)</param>
        /// <param name="customfieldconditions"> (optional)</param>
        /// <param name="page">Indicates the page or partition of data the API should return. (optional, default to 1)</param>
        /// <param name="pageSize">The number of records you want the API to return per page or batch. (optional, default to 25)</param>
        /// <returns>Task of Response</returns>
        public Response GetDepartments(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // This blocks the caller until the list request finishes. Exceptions are wrapped in
            // AggregateException.
            return GetDepartmentsAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// Post new Contact department .
        /// </summary>
        /// <remarks>
        /// Generated synchronous/asynchronous wrappers for this method are also available: 
        /// <list type="bullet">
        ///   <item>
        ///     Asynchronous execution
        ///     <example>Usage: <c>client.CreateDepartmentAsync(...)</c></example>
        ///   </item>
        ///   <item>
        ///     Synchronous execution
        ///     <example>Usage: <c>client.CreateDepartment(...)</c></example>
        ///   </item>
        /// </list>
        /// </remarks>
        /// <param name="contactDepartment"></param>
        /// <returns>Task of Response</returns>
        public async System.Threading.Tasks.Task<Response> CreateDepartmentAsync(ContactDepartment contactDepartment)
        {
            // The body is the only required input because the department id is assigned by the
            // server.
            List<string> missing = new List<string>();
            if (contactDepartment == null) missing.Add("contactDepartment");
            if (missing.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missing));

            // This runs only after the null check above. Reading Name on a null department would
            // throw NullReferenceException. Only a null Name is rejected, and an empty one is
            // sent.
            List<string> missingFields = new List<string>();
            if (contactDepartment.Name == null) missingFields.Add("Name");
            if (missingFields.Count > 0)
                throw new ApiException(400, "Missing required field(s) for contactDepartment: " + string.Join(",", missingFields));

            // create path and map variables
            var localVarPath = "/company/contacts/departments";
            var localVarMethod = "POST";
            Dictionary<string, string> localVarQuery = null;
            Object localVarPostBody = null;
            // The caller's object is serialized as it is, at send time.
            localVarPostBody = contactDepartment;


            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync(localVarPath, localVarMethod, localVarQuery, localVarPostBody);
            return (Response) response;
        }

        /// <summary>
        /// Post new Contact department .
        /// </summary>
        /// <remarks>
        /// Generated synchronous/asynchronous wrappers for this method are also available: 
        /// <list type="bullet">
        ///   <item>
        ///     Asynchronous execution
        ///     <example>Usage: <c>client.CreateDepartmentAsync(...)</c></example>
        ///   </item>
        ///   <item>
        ///     Synchronous execution
        ///     <example>Usage: <c>client.CreateDepartment(...)</c></example>
        ///   </item>
        /// </list>
        /// </remarks>
        /// <param name="contactDepartment"></param>
        /// <returns>Task of Response</returns>
        public Response CreateDepartment(ContactDepartment contactDepartment)
        {
            // This blocks on the create. Validation failures surface as an AggregateException.
            return CreateDepartmentAsync(contactDepartment).Result;
        }

        /// <summary>
        /// Get contact department list count.
        /// </summary>
        /// <remarks>
        /// Generated synchronous/asynchronous wrappers for this method are also available: 
        /// <list type="bullet">
        ///   <item>
        ///     Asynchronous execution
        ///     <example>Usage: <c>client.GetDepartmentsCountAsync(...)</c></example>
        ///   </item>
        ///   <item>
        ///     Synchronous execution
        ///     <example>Usage: <c>client.GetDepartmentsCount(...)</c></example>
        ///   </item>
        /// </list>
        /// </remarks>
        /// <param name="conditions"> (optional)</param>
        /// <returns>Task of Response</returns>
        public async System.Threading.Tasks.Task<Response> GetDepartmentsCountAsync(string conditions = null)
        {

            // create path and map variables
            var localVarPath = "/company/contacts/departments/count";
            // There is no required input. A null conditions counts every department.
            var localVarMethod = "GET";
            Dictionary<string, string> localVarQuery = null;
            Object localVarPostBody = null;
            localVarQuery = new Dictionary<string, string>();
            if (conditions != null) localVarQuery.Add("conditions", conditions.ToString());


            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync(localVarPath, localVarMethod, localVarQuery, localVarPostBody);
            return (Response) response;
        }

        /// <summary>
        /// Get contact department list count.
        /// </summary>
        /// <remarks>
        /// Generated synchronous/asynchronous wrappers for this method are also available: 
        /// <list type="bullet">
        ///   <item>
        ///     Asynchronous execution
        ///     <example>Usage: <c>client.GetDepartmentsCountAsync(...)</c></example>
        ///   </item>
        ///   <item>
        ///     Synchronous execution
        ///     <example>Usage: <c>client.GetDepartmentsCount(...)</c></example>
        ///   </item>
        /// </list>
        /// </remarks>
        /// <param name="conditions"> (optional)</param>
        /// <returns>Task of Response</returns>
        public Response GetDepartmentsCount(string conditions = null)
        {
            // This blocks until the count returns. Errors are wrapped in AggregateException.
            return GetDepartmentsCountAsync(conditions).Result;
        }

        /// <summary>
        /// Get contact department.
        /// </summary>
        /// <remarks>
        /// Generated synchronous/asynchronous wrappers for this method are also available: 
        /// <list type="bullet">
        ///   <item>
        ///     Asynchronous execution
        ///     <example>Usage: <c>client.GetDepartmentByIdAsync(...)</c></example>
        ///   </item>
        ///   <item>
        ///     Synchronous execution
        ///     <example>Usage: <c>client.GetDepartmentById(...)</c></example>
        ///   </item>
        /// </list>
        /// </remarks>
        /// <param name="id">Id of contact department to retrieve</param>
        /// <returns>Task of Response</returns>
        public async System.Threading.Tasks.Task<Response> GetDepartmentByIdAsync(int? id)
        {
            // The id is checked before path building so a null id cannot yield a malformed path.
            // The resulting 400 is raised locally, without contacting the server.
            List<string> missing = new List<string>();
            if (!id.HasValue) missing.Add("id");
            if (missing.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missing));

            // create path and map variables
            var localVarPath = "/company/contacts/departments/{id}".Replace("{id}", id.ToString());
            var localVarMethod = "GET";
            Dictionary<string, string> localVarQuery = null;
            Object localVarPostBody = null;


            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync(localVarPath, localVarMethod, localVarQuery, localVarPostBody);
            return (Response) response;
        }

        /// <summary>
        /// Get contact department.
        /// </summary>
        /// <remarks>
        /// Generated synchronous/asynchronous wrappers for this method are also available: 
        /// <list type="bullet">
        ///   <item>
        ///     Asynchronous execution
        ///     <example>Usage: <c>client.GetDepartmentByIdAsync(...)</c></example>
        ///   </item>
        ///   <item>
        ///     Synchronous execution
        ///     <example>Usage: <c>client.GetDepartmentById(...)</c></example>
        ///   </item>
        /// </list>
        /// </remarks>
        /// <param name="id">Id of contact department to retrieve</param>
        /// <returns>Task of Response</returns>
        public Response GetDepartmentById(int? id)
        {
            // This blocks on the lookup. Errors surface wrapped in AggregateException.
            return GetDepartmentByIdAsync(id).Result;
        }

        /// <summary>
        /// Put contact department .
        /// </summary>
        /// <remarks>
        /// Generated synchronous/asynchronous wrappers for this method are also available: 
        /// <list type="bullet">
        ///   <item>
        ///     Asynchronous execution
        ///     <example>Usage: <c>client.ReplaceDepartmentByIdAsync(...)</c></example>
        ///   </item>
        ///   <item>
        ///     Synchronous execution
        ///     <example>Usage: <c>client.ReplaceDepartmentById(...)</c></example>
        ///   </item>
        /// </list>
        /// </remarks>
        /// <param name="id">Id of contact department to update</param>
        /// <param name="contactDepartment"></param>
        /// <returns>Task of Response</returns>
        public async System.Threading.Tasks.Task<Response> ReplaceDepartmentByIdAsync(int? id, ContactDepartment contactDepartment)
        {
            // The id and body are validated together, so both names appear in a single message
            // when both are missing.
            List<string> missing = new List<string>();
            if (!id.HasValue) missing.Add("id");
            if (contactDepartment == null) missing.Add("contactDepartment");
            if (missing.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missing));

            // The required field is the same as for create, since PUT replaces the whole
            // department.
            List<string> missingFields = new List<string>();
            if (contactDepartment.Name == null) missingFields.Add("Name");
            if (missingFields.Count > 0)
                throw new ApiException(400, "Missing required field(s) for contactDepartment: " + string.Join(",", missingFields));

            // create path and map variables
            var localVarPath = "/company/contacts/departments/{id}".Replace("{id}", id.ToString());
            // The path is shared with get, delete and patch. The method alone selects the
            // operation.
            var localVarMethod = "PUT";
            Dictionary<string, string> localVarQuery = null;
            Object localVarPostBody = null;
            localVarPostBody = contactDepartment;


            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync(localVarPath, localVarMethod, localVarQuery, localVarPostBody);
            return (Response) response;
        }

        /// <summary>
        /// Put contact department .
        /// </summary>
        /// <remarks>
        /// Generated synchronous/asynchronous wrappers for this method are also available: 
        /// <list type="bullet">
        ///   <item>
        ///     Asynchronous execution
        ///     <example>Usage: <c>client.ReplaceDepartmentByIdAsync(...)</c></example>
        ///   </item>
        ///   <item>
        ///     Synchronous execution
        ///     <example>Usage: <c>client.ReplaceDepartmentById(...)</c></example>
        ///   </item>
        /// </list>
        /// </remarks>
        /// <param name="id">Id of contact department to update</param>
        /// <param name="contactDepartment"></param>
        /// <returns>Task of Response</returns>
        public Response ReplaceDepartmentById(int? id, ContactDepartment contactDepartment)
        {
            // This blocks until the replace finishes. Exceptions are wrapped in
            // AggregateException.
            return ReplaceDepartmentByIdAsync(id, contactDepartment).Result;
        }

        /// <summary>
        /// Delete contact department.
        /// </summary>
        /// <remarks>
        /// Generated synchronous/asynchronous wrappers for this method are also available: 
        /// <list type="bullet">
        ///   <item>
        ///     Asynchronous execution
        ///     <example>Usage: <c>client.DeleteDepartmentByIdAsync(...)</c></example>
        ///   </item>
        ///   <item>
        ///     Synchronous execution
        ///     <example>Usage: <c>client.DeleteDepartmentById(...)</c></example>
        ///   </item>
        /// </list>
        /// </remarks>
        /// <param name="id">Id of contact department to delete</param>
        /// <returns>Task of Response</returns>
        public async System.Threading.Tasks.Task<Response> DeleteDepartmentByIdAsync(int? id)
        {
            // Only the id is needed, because delete sends no body and no query.
            List<string> missing = new List<string>();
            if (!id.HasValue) missing.Add("id");
            if (missing.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missing));

            // create path and map variables
            var localVarPath = "/company/contacts/departments/{id}".Replace("{id}", id.ToString());
            var localVarMethod = "DELETE";
            Dictionary<string, string> localVarQuery = null;
            Object localVarPostBody = null;


            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync(localVarPath, localVarMethod, localVarQuery, localVarPostBody);
            return (Response) response;
        }

        /// <summary>
        /// Delete contact department.
        /// </summary>
        /// <remarks>
        /// Generated synchronous/asynchronous wrappers for this method are also available: 
        /// <list type="bullet">
        ///   <item>
        ///     Asynchronous execution
        ///     <example>Usage: <c>client.DeleteDepartmentByIdAsync(...)</c></example>
        ///   </item>
        ///   <item>
        ///     Synchronous execution
        ///     <example>Usage: <c>client.DeleteDepartmentById(...)</c></example>
        ///   </item>
        /// </list>
        /// </remarks>
        /// <param name="id">Id of contact department to delete</param>
        /// <returns>Task of Response</returns>
        public Response DeleteDepartmentById(int? id)
        {
            // This blocks on the delete. Failures arrive as AggregateException.
            return DeleteDepartmentByIdAsync(id).Result;
        }

        /// <summary>
        /// Update Contact Department using the JsonPatch standard.
        /// </summary>
        /// <remarks>
        /// Generated synchronous/asynchronous wrappers for this method are also available: 
        /// <list type="bullet">
        ///   <item>
        ///     Asynchronous execution
        ///     <example>Usage: <c>client.UpdateDepartmentByIdAsync(...)</c></example>
        ///   </item>
        ///   <item>
        ///     Synchronous execution
        ///     <example>Usage: <c>client.UpdateDepartmentById(...)</c></example>
        ///   </item>
        /// </list>
        /// </remarks>
        /// <param name="id">Contact Department id to be updated</param>
        /// <param name="operations"></param>
        /// <returns>Task of Response</returns>
        public async System.Threading.Tasks.Task<Response> UpdateDepartmentByIdAsync(int? id, IList<PatchOperation> operations)
        {
            // A null id or null operations list is rejected. An empty list passes and is sent as
            // an empty patch.
            List<string> missing = new List<string>();
            if (!id.HasValue) missing.Add("id");
            if (operations == null) missing.Add("operations");
            if (missing.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missing));

            // create path and map variables
            var localVarPath = "/company/contacts/departments/{id}".Replace("{id}", id.ToString());
            var localVarMethod = "PATCH";
            Dictionary<string, string> localVarQuery = null;
            Object localVarPostBody = null;
            // The operations list is sent in its given order, and individual operations are not
            // validated here.
            localVarPostBody = operations;


            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync(localVarPath, localVarMethod, localVarQuery, localVarPostBody);
            return (Response) response;
        }

        /// <summary>
        /// Update Contact Department using the JsonPatch standard.
        /// </summary>
        /// <remarks>
        /// Generated synchronous/asynchronous wrappers for this method are also available: 
        /// <list type="bullet">
        ///   <item>
        ///     Asynchronous execution
        ///     <example>Usage: <c>client.UpdateDepartmentByIdAsync(...)</c></example>
        ///   </item>
        ///   <item>
        ///     Synchronous execution
        ///     <example>Usage: <c>client.UpdateDepartmentById(...)</c></example>
        ///   </item>
        /// </list>
        /// </remarks>
        /// <param name="id">Contact Department id to be updated</param>
        /// <param name="operations"></param>
        /// <returns>Task of Response</returns>
        public Response UpdateDepartmentById(int? id, IList<PatchOperation> operations)
        {
            // This blocks on the patch. Exceptions are wrapped in AggregateException.
            return UpdateDepartmentByIdAsync(id, operations).Result;
        }
    }
}
