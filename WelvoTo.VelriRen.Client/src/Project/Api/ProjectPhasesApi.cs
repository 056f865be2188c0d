using System;
using WelvoTo.VelriRen.Client.Project.Model;
using WelvoTo.VelriRen.Client.Common.Model;
using System.Collections.Generic;
using WelvoTo.VelriRen.Client;

namespace WelvoTo.VelriRen.Client.Project.Api
{
    
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class ProjectPhasesApi : IProjectPhasesApi
    {
        /// <summary>
        /// Set once in the constructor and shared by every call on this instance; a null client is
        /// not checked here and only fails at the first request.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProjectPhasesApi"/> class.
        /// </summary>
        /// <param name="apiClient"> an instance of API client </param>
        public ProjectPhasesApi(ApiClient apiClient)
        {
            // Stored as given, so every method on this instance sends through this same client.
            _apiClient = apiClient;
        }

        /// <summary>
        /// get project phases Returns a collection of project phase objects.
        /// </summary>
        /// <param name="id">id (int)</param>
        /// <param name="conditions">Conditions (string, optional, default to null)</param>
        /// <param name="orderBy">OrderBy (string, optional, default to null)</param>
        /// <param name="childconditions">Childconditions (string, optional, default to null)</param>
        /// <param name="customfieldconditions">CustomFieldconditions (string, optional, default to null)</param>
        /// <param name="page"> The page of results that you want your query to return. Default=1 (optional, default to 0)</param>
        /// <param name="pageSize"> The number of records returned on a single page from 1-250 (optional, default to 0)</param>
        public async System.Threading.Tasks.Task<Response> GetPhasesAsync (int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {

            // verify the required parameter 'id' is set
            List<String> key = new List<String>();
            // Missing names are collected first so one exception lists all of them, for example
            // "id,projectPhase" when both are null.
            if (id == null) key.Add("id");
            if (key.Count > 0) {
              // Thrown before any request is built, so nothing is sent when a required value is
              // absent.
              throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", key));
            }

            var _url = "/project/projects/{id}/phases".Replace("{format}", "json");

            // The nullable int becomes its decimal text, so id 42 gives
            // "/project/projects/42/phases".
            _url = _url.Replace("{" + "id" + "}", id + "");


            String _method = "GET";
            Dictionary<string, string> _headerParams = null;
            Object _postBody = null;

            _headerParams = new Dictionary<string, string>();
            var _queryParams = new Dictionary<string, string>();

            // Each filter is added only when non-null, so an omitted argument leaves the key out
            // of the dictionary rather than sending an empty value.
            if (conditions != null) _queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null) _queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) _queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) _queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            // Page and page size are sent as given; this method does not check them against the
            // documented 1-250 page size.
            if (page != null) _queryParams.Add("page", page.ToString());
            if (pageSize != null) _queryParams.Add("pageSize", pageSize.ToString());

            // make the HTTP request
            var response = await _apiClient.InvokeAPIAsync(_url, _method, _queryParams, _postBody);


            return response;
        }
        /// <summary>
        /// The blocking form waits on the asynchronous call through Result, so a failure, including
        /// the missing-parameter ApiException, arrives wrapped in an AggregateException.
        /// </summary>
        public Response GetPhases (int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            var task = GetPhasesAsync(id, conditions, orderBy, childconditions, customfieldconditions, page, pageSize);
            return task.Result;
        }
        /// <summary>
        /// Create create phase
        /// Create a phase object.
        /// </summary>
        /// <param name="id">id (int)</param>
        /// <param name="projectPhase">projectPhase (ProjectPhase)</param>
        public async System.Threading.Tasks.Task<Response> CreatePhasAsync (int? id, ProjectPhase projectPhase)
        {

            // verify the required parameter 'id' is set
            List<String> key = new List<String>();
            // The required-argument check runs before the field check below, so projectPhase is
            // never dereferenced while null.
            if (id == null) key.Add("id");
            // verify the required parameter 'projectPhase' is set
            if (projectPhase == null) key.Add("projectPhase");
            if (key.Count > 0) {
              throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", key));
            }
            // verify the required parameter 'Description' is set
            List<String> fields = new List<String>();
            // Only Description is checked on the phase; other fields go to the server as they are.
            if (projectPhase.Description == null) fields.Add("Description");
            if (fields.Count > 0) {
              // A separate message from the parameter check, so callers can tell a null argument
              // from a missing field.
              throw new ApiException(400, "Missing required field(s) for projectPhase: " + String.Join(",", fields));
            }

            var _url = "/project/projects/{id}/phases".Replace("{format}", "json");

            _url = _url.Replace("{" + "id" + "}", id + "");


            String _method = "POST";
            Dictionary<string, string> _headerParams = null;
            Object _postBody = null;

            // The phase object itself is the request body and is serialized by the client.
            _postBody = projectPhase;

            // make the HTTP request
            var response = await _apiClient.InvokeAPIAsync(_url, _method, _headerParams, _postBody);


            return response;
        }
        /// <summary>
        /// Blocking wrapper; exceptions surface wrapped in an AggregateException through Result.
        /// </summary>
        public Response CreatePhas (int? id, ProjectPhase projectPhase)
        {
            var task = CreatePhasAsync(id, projectPhase);
            return task.Result;
        }
        /// <summary>
        /// get projects phases count Returns the latest version of the count query
        /// </summary>
        /// <param name="id">id (int)</param>
        /// <param name="conditions">Conditions (string, optional, default to null)</param>
        public async System.Threading.Tasks.Task<Response> GetPhasesCountAsync (int? id, string conditions = null)
        {

            // verify the required parameter 'id' is set
            List<String> key = new List<String>();
            // Only the project id is required; the count takes no paging values.
            if (id == null) key.Add("id");
            if (key.Count > 0) {
              throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", key));
            }

            var _url = "/project/projects/{id}/phases/count".Replace("{format}", "json");

            _url = _url.Replace("{" + "id" + "}", id + "");


            String _method = "GET";
            Dictionary<string, string> _headerParams = null;
            Object _postBody = null;

            _headerParams = new Dictionary<string, string>();
            var _queryParams = new Dictionary<string, string>();

            // When conditions is null the query dictionary stays empty.
            if (conditions != null) _queryParams.Add("conditions", conditions.ToString());

            // make the HTTP request
            var response = await _apiClient.InvokeAPIAsync(_url, _method, _queryParams, _postBody);


            return response;
        }
        public Response GetPhasesCount (int? id, string conditions = null)
        {
            var task = GetPhasesCountAsync(id, conditions);
            return task.Result;
        }
        /// <summary>
        /// get project phase by phaseId Returns a specific project phase object
        /// </summary>
        /// <param name="id">id (int)</param>
        /// <param name="phaseId">phaseId (int)</param>
        public async System.Threading.Tasks.Task<Response> GetPhaseByIdAsync (int? id, int? phaseId)
        {

            // verify the required parameter 'id' is set
            List<String> key = new List<String>();
            // Both ids are required because each fills its own path segment.
            if (id == null) key.Add("id");
            // verify the required parameter 'phaseId' is set
            if (phaseId == null) key.Add("phaseId");
            if (key.Count > 0) {
              throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", key));
            }

            var _url = "/project/projects/{id}/phases/{phaseId}".Replace("{format}", "json");

            _url = _url.Replace("{" + "id" + "}", id + "");
            // The phase id goes in second, so the path reads
            // "/project/projects/{id}/phases/{phaseId}" with both numbers filled, for example 42
            // and 7 give "/project/projects/42/phases/7".
            _url = _url.Replace("{" + "phaseId" + "}", phaseId + "");


            String _method = "GET";
            Dictionary<string, string> _headerParams = null;
            Object _postBody = null;

            // make the HTTP request
            var response = await _apiClient.InvokeAPIAsync(_url, _method, _headerParams, _postBody);


            return response;
        }
        public Response GetPhaseById (int? id, int? phaseId)
        {
            var task = GetPhaseByIdAsync(id, phaseId);
            return task.Result;
        }
        /// <summary>
        /// put update projects phase
        /// Update a projects phase
        /// </summary>
        /// <param name="id">id (int)</param>
        /// <param name="phaseId">phaseId (int)</param>
        /// <param name="projectPhase">projectPhase (ProjectPhase)</param>
        public async System.Threading.Tasks.Task<Response> ReplacePhaseByIdAsync (int? id, int? phaseId, ProjectPhase projectPhase)
        {

            // verify the required parameter 'id' is set
            List<String> key = new List<String>();
            // All three arguments are checked together so the message names every missing one.
            if (id == null) key.Add("id");
            // verify the required parameter 'phaseId' is set
            if (phaseId == null) key.Add("phaseId");
            // verify the required parameter 'projectPhase' is set
            if (projectPhase == null) key.Add("projectPhase");
            if (key.Count > 0) {
              throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", key));
            }
            // verify the required parameter 'Description' is set
            List<String> fields = new List<String>();
            // Same single-field rule as creation: a phase without Description is rejected before
            // sending.
            if (projectPhase.Description == null) fields.Add("Description");
            if (fields.Count > 0) {
              throw new ApiException(400, "Missing required field(s) for projectPhase: " + String.Join(",", fields));
            }

            var _url = "/project/projects/{id}/phases/{phaseId}".Replace("{format}", "json");

            _url = _url.Replace("{" + "id" + "}", id + "");
            _url = _url.Replace("{" + "phaseId" + "}", phaseId + "");


            String _method = "PUT";
            Dictionary<string, string> _headerParams = null;
            Object _postBody = null;

            // PUT sends the whole phase object as the body.
            _postBody = projectPhase;

            // make the HTTP request
            var response = await _apiClient.InvokeAPIAsync(_url, _method, _headerParams, _postBody);


            return response;
        }
        public Response ReplacePhaseById (int? id, int? phaseId, ProjectPhase projectPhase)
        {
            var task = ReplacePhaseByIdAsync(id, phaseId, projectPhase);
            return task.Result;
        }
        /// <summary>
        /// delete project phase by phaseId
        /// Delete a specific project phase object
        /// </summary>
        /// <param name="id">id (int)</param>
        /// <param name="phaseId">phaseId (int)</param>
        public async System.Threading.Tasks.Task<Response> DeletePhaseByIdAsync (int? id, int? phaseId)
        {

            // verify the required parameter 'id' is set
            List<String> key = new List<String>();
            // Both ids must be present; the request is built only after this check passes.
            if (id == null) key.Add("id");
            // verify the required parameter 'phaseId' is set
            if (phaseId == null) key.Add("phaseId");
            if (key.Count > 0) {
              throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", key));
            }

            var _url = "/project/projects/{id}/phases/{phaseId}".Replace("{format}", "json");

            _url = _url.Replace("{" + "id" + "}", id + "");
            _url = _url.Replace("{" + "phaseId" + "}", phaseId + "");


            String _method = "DELETE";
            Dictionary<string, string> _headerParams = null;
            Object _postBody = null;

            // make the HTTP request
            var response = await _apiClient.InvokeAPIAsync(_url, _method, _headerParams, _postBody);


            return response;
        }
        public Response DeletePhaseById (int? id, int? phaseId)
        {
            var task = DeletePhaseByIdAsync(id, phaseId);
            return task.Result;
        }
        /// <summary>
        /// patch patch project phase
        /// Updates an existing project phase using the specified patch operations and returns the updated phase.
        /// </summary>
        /// <param name="id">id (int)</param>
        /// <param name="phaseId">phaseId (int)</param>
        /// <param name="operations">The patch operations to use to update this project phase.</param>
        public async System.Threading.Tasks.Task<Response> UpdatePhaseByIdAsync (int? id, int? phaseId, IList<PatchOperation> operations)
        {

            // verify the required parameter 'id' is set
            List<String> key = new List<String>();
            // An empty operations list passes this check; only a null list is rejected.
            if (id == null) key.Add("id");
            // verify the required parameter 'phaseId' is set
            if (phaseId == null) key.Add("phaseId");
            // verify the required parameter 'operations' is set
            if (operations == null) key.Add("operations");
            if (key.Count > 0) {
              throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", key));
            }

            var _url = "/project/projects/{id}/phases/{phaseId}".Replace("{format}", "json");

            _url = _url.Replace("{" + "id" + "}", id + "");
            _url = _url.Replace("{" + "phaseId" + "}", phaseId + "");


            String _method = "PATCH";
            Dictionary<string, string> _headerParams = null;
            Object _postBody = null;

            // The list of patch operations is sent as the body as given, in the caller's order.
            _postBody = operations;

            // make the HTTP request
            var response = await _apiClient.InvokeAPIAsync(_url, _method, _headerParams, _postBody);


            return response;
        }
        public Response UpdatePhaseById (int? id, int? phaseId, IList<PatchOperation> operations)
        {
            var task = UpdatePhaseByIdAsync(id, phaseId, operations);
            return task.Result;
        }
    }
}
