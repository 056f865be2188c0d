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
    public class ContactCommunicationsApi : IContactCommunicationsApi
    {
        /// <summary>
        /// Holds the client every request goes through. It is assigned once in the constructor and
        /// never replaced, so all calls from this instance share its settings.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="ContactCommunicationsApi"/> class
        /// using <see cref="ApiClient"/>
        /// </summary>
        /// <param name="apiClient">
        /// An instance of <see cref="ApiClient"/>
        /// </param>
        /// <returns>
        /// <see cref="ContactCommunicationsApi"/>
        /// </returns>
        public ContactCommunicationsApi(ApiClient apiClient)
        {
            // The value is stored without a null check. A null client only fails later, when the
            // first request reaches InvokeAPIAsync, and never at construction.
            _apiClient = apiClient;
        }

        /// <summary>
        /// Get company contact communication types.
        /// </summary>
        /// <remarks>
        /// Generated synchronous/asynchronous wrappers for this method are also available: 
        /// <list type="bullet">
        ///   <item>
        ///     Asynchronous execution
        ///     <example>Usage: <c>client.GetCommunicationsAsync(...)</c></example>
        ///   </item>
        ///   <item>
        ///     Synchronous execution
        ///     <example>Usage: <c>client.GetCommunications(...)</c></example>
        ///   </item>
        /// </list>
        /// </remarks>
        /// <param name="id">Parent id</param>
        /// <param name="conditions"> (optional)</param>
        /// <param name="orderBy"> (optional)</param>
        /// <param name="childconditions"> (optional)</param>
        /// <param name="customfieldconditions"> (optional)</param>
        /// <param name="page">Indicates the page or partition of data the API should return. (optional, default to 1)</param>
        /// <param name="pageSize">The number of records you want the API to return per page or batch. (optional, default to 25)</param>
        /// <returns>Task of Response</returns>
        public async System.Threading.Tasks.Task<Response> GetCommunicationsAsync(int? id,string conditions = null,string orderBy = null,string childconditions = null,string customfieldconditions = null,int? page = null,int? pageSize = null)
        {
            // Names of all absent required inputs are collected before anything is thrown, so one
            // exception reports every gap at once. With no id, the message reads "Missing required
            // parameter(s): id".
            List<string> missing = new List<string>();
            // This check must come before the path is built. Replacing "{id}" with a null id would
            // otherwise produce a malformed path. The 400 is raised locally, so no HTTP request is
            // sent.
            if (!id.HasValue) missing.Add("id");
            if (missing.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missing));

            // create path and map variables
            var localVarPath = "/company/contacts/{id}/communications".Replace("{id}", id.ToString());
            // This read has no body. localVarPostBody stays null, and only the query dictionary
            // carries filters.
            var localVarMethod = "GET";
            Dictionary<string, string> localVarQuery = null;
            Object localVarPostBody = null;
            // The dictionary is always created for this call, even when every filter is null. An
            // empty dictionary then means no query string parameters.
            localVarQuery = new Dictionary<string, string>();
            // Each key is added at most once, so Dictionary.Add cannot hit a duplicate key. A null
            // filter is left out entirely rather than sent as an empty value, which leaves the
            // choice to the server.
            if (conditions != null) localVarQuery.Add("conditions", conditions.ToString());
            if (orderBy != null) localVarQuery.Add("orderBy", orderBy.ToString());
            if (childconditions != null) localVarQuery.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) localVarQuery.Add("customfieldconditions", customfieldconditions.ToString());
            // A null page or pageSize is left out, so the server's own default applies (1 and 25
            // per the doc comment). Zero or negative values are not checked here and are sent as
            // given.
            if (page != null) localVarQuery.Add("page", page.ToString());
            if (pageSize != null) localVarQuery.Add("pageSize", pageSize.ToString());


            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync(localVarPath, localVarMethod, localVarQuery, localVarPostBody);
            // The cast only restates the declared type and has no effect on the result.
            return (Response) response;
        }

        /// <summary>
        /// Get company contact communication types.
        /// </summary>
        /// <remarks>
        /// Generated synchronous/asynchronous wrappers for this method are also available: 
        /// <list type="bullet">
        ///   <item>
        ///     Asynchronous execution
        ///     <example>Usage: <c>client.GetCommunicationsAsync(...)</c></example>
        ///   </item>
        ///   <item>
        ///     Synchronous execution
        ///     <example>Usage: <c>client.GetCommunications(...)</c></example>
        ///   </item>
        /// </list>
        /// </remarks>
        /// <param name="id">Parent id</param>
        /// <param name="conditions"> (optional)</param>
        /// <param name="orderBy"> (optional)</param>
        /// <param name="childconditions"> (optional)</param>
        /// <param name="customfieldconditions"> (optional)</param>
        /// <param name="page">Indicates the page or partition of data the API should return. (optional, default to 1)</param>
        /// <param name="pageSize">The number of records you want the API to return per page or batch. (optional, default to 25)</param>
        /// <returns>Task of Response</returns>
        public Response GetCommunications(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            // .Result blocks the calling thread until the request finishes. A failure, including
            // the missing-id ApiException, arrives wrapped in an AggregateException rather than
            // thrown directly.
            return GetCommunicationsAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize).Result;
        }

        /// <summary>
        /// Post a new contact communication .
        /// </summary>
        /// <remarks>
        /// Generated synchronous/asynchronous wrappers for this method are also available: 
        /// <list type="bullet">
        ///   <item>
        ///     Asynchronous execution
        ///     <example>Usage: <c>client.CreateCommunicationAsync(...)</c></example>
        ///   </item>
        ///   <item>
        ///     Synchronous execution
        ///     <example>Usage: <c>client.CreateCommunication(...)</c></example>
        ///   </item>
        /// </list>
        /// </remarks>
        /// <param name="id">Parent id</param>
        /// <param name="contactCommunication"></param>
        /// <returns>Task of Response</returns>
        public async System.Threading.Tasks.Task<Response> CreateCommunicationAsync(int? id, ContactCommunication contactCommunication)
        {
            // The null check on the body must come before the field checks below. Reading Type or
            // Value from a null contactCommunication would throw NullReferenceException instead of
            // the ApiException callers can handle.
            List<string> missing = new List<string>();
            if (!id.HasValue) missing.Add("id");
            if (contactCommunication == null) missing.Add("contactCommunication");
            if (missing.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missing));

            // Field checks run only after the parameter checks pass, so a call missing both id and
            // fields reports only the parameter. Example: id 5 with Type null and Value null gives
            // "Missing required field(s) for contactCommunication: Type,Value".
            List<string> missingFields = new List<string>();
            // Only null counts as missing. An empty or blank Value passes this check and is left
            // for the server to judge.
            if (contactCommunication.Type == null) missingFields.Add("Type");
            if (contactCommunication.Value == null) missingFields.Add("Value");
            if (missingFields.Count > 0)
                throw new ApiException(400, "Missing required field(s) for contactCommunication: " + string.Join(",", missingFields));

            // create path and map variables
            var localVarPath = "/company/contacts/{id}/communications".Replace("{id}", id.ToString());
            // The new communication is created under the contact given by id. The object is
            // serialized as the body, and no query parameters are sent.
            var localVarMethod = "POST";
            Dictionary<string, string> localVarQuery = null;
            Object localVarPostBody = null;
            // The caller's object is passed on as it is. Any change the caller makes to it before
            // serialization happens will be sent.
            localVarPostBody = contactCommunication;


            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync(localVarPath, localVarMethod, localVarQuery, localVarPostBody);
            return (Response) response;
        }

        /// <summary>
        /// Post a new contact communication .
        /// </summary>
        /// <remarks>
        /// Generated synchronous/asynchronous wrappers for this method are also available: 
        /// <list type="bullet">
        ///   <item>
        ///     Asynchronous execution
        ///     <example>Usage: <c>client.CreateCommunicationAsync(...)</c></example>
        ///   </item>
        ///   <item>
        ///     Synchronous execution
        ///     <example>Usage: <c>client.CreateCommunication(...)</c></example>
        ///   </item>
        /// </list>
        /// </remarks>
        /// <param name="id">Parent id</param>
        /// <param name="contactCommunication"></param>
        /// <returns>Task of Response</returns>
        public Response CreateCommunication(int? id, ContactCommunication contactCommunication)
        {
            // This blocks on the async call. Validation errors surface as an AggregateException
            // whose inner exception is the ApiException.
            return CreateCommunicationAsync(id, contactCommunication).Result;
        }

        /// <summary>
        /// Get company contact communication types count.
        /// </summary>
        /// <remarks>
        /// Generated synchronous/asynchronous wrappers for this method are also available: 
        /// <list type="bullet">
        ///   <item>
        ///     Asynchronous execution
        ///     <example>Usage: <c>client.GetCommunicationsCountAsync(...)</c></example>
        ///   </item>
        ///   <item>
        ///     Synchronous execution
        ///     <example>Usage: <c>client.GetCommunicationsCount(...)</c></example>
        ///   </item>
        /// </list>
        /// </remarks>
        /// <param name="id">Parent id</param>
        /// <param name="conditions"> (optional)</param>
        /// <returns>Task of Response</returns>
        public async System.Threading.Tasks.Task<Response> GetCommunicationsCountAsync(int? id, string conditions = null)
        {
            // Only the contact id is required here. The count endpoint takes no paging or
            // ordering, just conditions.
            List<string> missing = new List<string>();
            if (!id.HasValue) missing.Add("id");
            if (missing.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missing));

            // create path and map variables
            var localVarPath = "/company/contacts/{id}/communications/count".Replace("{id}", id.ToString());
            var localVarMethod = "GET";
            Dictionary<string, string> localVarQuery = null;
            Object localVarPostBody = null;
            localVarQuery = new Dictionary<string, string>();
            // When conditions is null, no query parameter is added, and the count covers all
            // communications of the contact.
            if (conditions != null) localVarQuery.Add("conditions", conditions.ToString());


            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync(localVarPath, localVarMethod, localVarQuery, localVarPostBody);
            return (Response) response;
        }

        /// <summary>
        /// Get company contact communication types count.
        /// </summary>
        /// <remarks>
        /// Generated synchronous/asynchronous wrappers for this method are also available: 
        /// <list type="bullet">
        ///   <item>
        ///     Asynchronous execution
        ///     <example>Usage: <c>client.GetCommunicationsCountAsync(...)</c></example>
        ///   </item>
        ///   <item>
        ///     Synchronous execution
        ///     <example>Usage: <c>client.GetCommunicationsCount(...)</c></example>
        ///   </item>
        /// </list>
        /// </remarks>
        /// <param name="id">Parent id</param>
        /// <param name="conditions"> (optional)</param>
        /// <returns>Task of Response</returns>
        public Response GetCommunicationsCount(int? id, string conditions = null)
        {
            // This blocks until the count request completes. Exceptions are wrapped in
            // AggregateException.
            return GetCommunicationsCountAsync(id, conditions).Result;
        }

        /// <summary>
        /// Get a communication .
        /// </summary>
        /// <remarks>
        /// Generated synchronous/asynchronous wrappers for this method are also available: 
        /// <list type="bullet">
        ///   <item>
        ///     Asynchronous execution
        ///     <example>Usage: <c>client.GetCommunicationByIdAsync(...)</c></example>
        ///   </item>
        ///   <item>
        ///     Synchronous execution
        ///     <example>Usage: <c>client.GetCommunicationById(...)</c></example>
        ///   </item>
        /// </list>
        /// </remarks>
        /// <param name="id">Parent id</param>
        /// <param name="communicationId">Child communication id</param>
        /// <returns>Task of Response</returns>
        public async System.Threading.Tasks.Task<Response> GetCommunicationByIdAsync(int? id, int? communicationId)
        {
            // Both ids are checked and reported together. If both are null, the message lists
            // "id,communicationId" in that order.
            List<string> missing = new List<string>();
            if (!id.HasValue) missing.Add("id");
            if (!communicationId.HasValue) missing.Add("communicationId");
            if (missing.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missing));

            // create path and map variables
            var localVarPath = "/company/contacts/{id}/communications/{communicationId}".Replace("{id}", id.ToString()).Replace("{communicationId}", communicationId.ToString());
            var localVarMethod = "GET";
            Dictionary<string, string> localVarQuery = null;
            Object localVarPostBody = null;


            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync(localVarPath, localVarMethod, localVarQuery, localVarPostBody);
            return (Response) response;
        }

        /// <summary>
        /// Get a communication .
        /// </summary>
        /// <remarks>
        /// Generated synchronous/asynchronous wrappers for this method are also available: 
        /// <list type="bullet">
        ///   <item>
        ///     Asynchronous execution
        ///     <example>Usage: <c>client.GetCommunicationByIdAsync(...)</c></example>
        ///   </item>
        ///   <item>
        ///     Synchronous execution
        ///     <example>Usage: <c>client.GetCommunicationById(...)</c></example>
        ///   </item>
        /// </list>
        /// </remarks>
        /// <param name="id">Parent id</param>
        /// <param name="communicationId">Child communication id</param>
        /// <returns>Task of Response</returns>
        public Response GetCommunicationById(int? id, int? communicationId)
        {
            // This waits synchronously on the async lookup, so failures arrive as
            // AggregateException.
            return GetCommunicationByIdAsync(id, communicationId).Result;
        }

        /// <summary>
        /// Put a contact communication.
        /// </summary>
        /// <remarks>
        /// Generated synchronous/asynchronous wrappers for this method are also available: 
        /// <list type="bullet">
        ///   <item>
        ///     Asynchronous execution
        ///     <example>Usage: <c>client.ReplaceCommunicationByIdAsync(...)</c></example>
        ///   </item>
        ///   <item>
        ///     Synchronous execution
        ///     <example>Usage: <c>client.ReplaceCommunicationById(...)</c></example>
        ///   </item>
        /// </list>
        /// </remarks>
        /// <param name="id">Parent id</param>
        /// <param name="communicationId">Child communication id</param>
        /// <param name="contactCommunication"></param>
        /// <returns>Task of Response</returns>
        public async System.Threading.Tasks.Task<Response> ReplaceCommunicationByIdAsync(int? id, int? communicationId, ContactCommunication contactCommunication)
        {
            // Three inputs are required for a replace: both ids and the full body. They are
            // reported together in a single exception.
            List<string> missing = new List<string>();
            if (!id.HasValue) missing.Add("id");
            if (!communicationId.HasValue) missing.Add("communicationId");
            if (contactCommunication == null) missing.Add("contactCommunication");
            if (missing.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missing));

            // A replace has the same required fields as a create. PUT sends the whole object, so
            // Type and Value must both be present.
            List<string> missingFields = new List<string>();
            if (contactCommunication.Type == null) missingFields.Add("Type");
            if (contactCommunication.Value == null) missingFields.Add("Value");
            if (missingFields.Count > 0)
                throw new ApiException(400, "Missing required field(s) for contactCommunication: " + string.Join(",", missingFields));

            // create path and map variables
            var localVarPath = "/company/contacts/{id}/communications/{communicationId}".Replace("{id}", id.ToString()).Replace("{communicationId}", communicationId.ToString());
            var localVarMethod = "PUT";
            Dictionary<string, string> localVarQuery = null;
            Object localVarPostBody = null;
            // The whole object becomes the body. Fields left null in it are serialized as whatever
            // the serializer settings in ApiClient decide.
            localVarPostBody = contactCommunication;


            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync(localVarPath, localVarMethod, localVarQuery, localVarPostBody);
            return (Response) response;
        }

        /// <summary>
        /// Put a contact communication.
        /// </summary>
        /// <remarks>
        /// Generated synchronous/asynchronous wrappers for this method are also available: 
        /// <list type="bullet">
        ///   <item>
        ///     Asynchronous execution
        ///     <example>Usage: <c>client.ReplaceCommunicationByIdAsync(...)</c></example>
        ///   </item>
        ///   <item>
        ///     Synchronous execution
        ///     <example>Usage: <c>client.ReplaceCommunicationById(...)</c></example>
        ///   </item>
        /// </list>
        /// </remarks>
        /// <param name="id">Parent id</param>
        /// <param name="communicationId">Child communication id</param>
        /// <param name="contactCommunication"></param>
        /// <returns>Task of Response</returns>
        public Response ReplaceCommunicationById(int? id, int? communicationId, ContactCommunication contactCommunication)
        {
            // This blocks until the replace completes. Errors are wrapped in AggregateException.
            return ReplaceCommunicationByIdAsync(id, communicationId, contactCommunication).Result;
        }

        /// <summary>
        /// Delete a contact communication.
        /// </summary>
        /// <remarks>
        /// Generated synchronous/asynchronous wrappers for this method are also available: 
        /// <list type="bullet">
        ///   <item>
        ///     Asynchronous execution
        ///     <example>Usage: <c>client.DeleteCommunicationByIdAsync(...)</c></example>
        ///   </item>
        ///   <item>
        ///     Synchronous execution
        ///     <example>Usage: <c>client.DeleteCommunicationById(...)</c></example>
        ///   </item>
        /// </list>
        /// </remarks>
        /// <param name="id">Parent id</param>
        /// <param name="communicationId">Child communication id</param>
        /// <returns>Task of Response</returns>
        public async System.Threading.Tasks.Task<Response> DeleteCommunicationByIdAsync(int? id, int? communicationId)
        {
            // Delete sends neither a body nor a query, so the two ids are the only inputs that
            // need checking.
            List<string> missing = new List<string>();
            if (!id.HasValue) missing.Add("id");
            if (!communicationId.HasValue) missing.Add("communicationId");
            if (missing.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missing));

            // create path and map variables
            var localVarPath = "/company/contacts/{id}/communications/{communicationId}".Replace("{id}", id.ToString()).Replace("{communicationId}", communicationId.ToString());
            // The same path as get and replace, sent with DELETE.
            var localVarMethod = "DELETE";
            Dictionary<string, string> localVarQuery = null;
            Object localVarPostBody = null;


            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync(localVarPath, localVarMethod, localVarQuery, localVarPostBody);
            return (Response) response;
        }

        /// <summary>
        /// Delete a contact communication.
        /// </summary>
        /// <remarks>
        /// Generated synchronous/asynchronous wrappers for this method are also available: 
        /// <list type="bullet">
        ///   <item>
        ///     Asynchronous execution
        ///     <example>Usage: <c>client.DeleteCommunicationByIdAsync(...)</c></example>
        ///   </item>
        ///   <item>
        ///     Synchronous execution
        ///     <example>Usage: <c>client.DeleteCommunicationById(...)</c></example>
        ///   </item>
        /// </list>
        /// </remarks>
        /// <param name="id">Parent id</param>
        /// <param name="communicationId">Child communication id</param>
        /// <returns>Task of Response</returns>
        public Response DeleteCommunicationById(int? id, int? communicationId)
        {
            // This blocks on the delete. Failures surface wrapped in AggregateException.
            return DeleteCommunicationByIdAsync(id, communicationId).Result;
        }

        /// <summary>
        /// Update a contact communication using the JsonPatch standard.
        /// </summary>
        /// <remarks>
        /// Generated synchronous/asynchronous wrappers for this method are also available: 
        /// <list type="bullet">
        ///   <item>
        ///     Asynchronous execution
        ///     <example>Usage: <c>client.UpdateCommunicationByIdAsync(...)</c></example>
        ///   </item>
        ///   <item>
        ///     Synchronous execution
        ///     <example>Usage: <c>client.UpdateCommunicationById(...)</c></example>
        ///   </item>
        /// </list>
        /// </remarks>
        /// <param name="id">Parent id</param>
        /// <param name="communicationId">Child communication id</param>
        /// <param name="operations"></param>
        /// <returns>Task of Response</returns>
        public async System.Threading.Tasks.Task<Response> UpdateCommunicationByIdAsync(int? id, int? communicationId, IList<PatchOperation> operations)
        {
            // Only a null operations list is rejected. An empty list passes and is sent as an
            // empty patch array.
            List<string> missing = new List<string>();
            if (!id.HasValue) missing.Add("id");
            if (!communicationId.HasValue) missing.Add("communicationId");
            // Unlike create and replace, the individual PatchOperation entries are not checked for
            // required fields before sending.
            if (operations == null) missing.Add("operations");
            if (missing.Count > 0)
                throw new ApiException(400, "Missing required parameter(s): " + string.Join(",", missing));

            // create path and map variables
            var localVarPath = "/company/contacts/{id}/communications/{communicationId}".Replace("{id}", id.ToString()).Replace("{communicationId}", communicationId.ToString());
            var localVarMethod = "PATCH";
            Dictionary<string, string> localVarQuery = null;
            Object localVarPostBody = null;
            // The list is sent as the body in JSON Patch form. The order of operations in the list
            // is kept, and that order determines how the server applies them.
            localVarPostBody = operations;


            // make the HTTP request
            Response response = await _apiClient.InvokeAPIAsync(localVarPath, localVarMethod, localVarQuery, localVarPostBody);
            return (Response) response;
        }

        /// <summary>
        /// Update a contact communication using the JsonPatch standard.
        /// </summary>
        /// <remarks>
        /// Generated synchronous/asynchronous wrappers for this method are also available: 
        /// <list type="bullet">
        ///   <item>
        ///     Asynchronous execution
        ///     <example>Usage: <c>client.UpdateCommunicationByIdAsync(...)</c></example>
        ///   </item>
        ///   <item>
        ///     Synchronous execution
        ///     <example>Usage: <c>client.UpdateCommunicationById(...)</c></example>
        ///   </item>
        /// </list>
        /// </remarks>
        /// <param name="id">Parent id</param>
        /// <param name="communicationId">Child communication id</param>
        /// <param name="operations"></param>
        /// <returns>Task of Response</returns>
        public Response UpdateCommunicationById(int? id, int? communicationId, IList<PatchOperation> operations)
        {
            // This blocks on the patch request. Exceptions arrive wrapped in AggregateException.
            return UpdateCommunicationByIdAsync(id, communicationId, operations).Result;
        }
    }
}
