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
    public class ProjectsApi : IProjectsApi
    {
        /// <summary>
        /// Set once in the constructor and used by every request this instance makes.
        /// </summary>
        private ApiClient _apiClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProjectsApi"/> class.
        /// </summary>
        /// <param name="apiClient"> an instance of API client </param>
        public ProjectsApi(ApiClient apiClient)
        {
            // Stored as given, so all project calls share this client.
            _apiClient = apiClient;
        }

        /// <summary>
        /// get projects Returns a collection of project objects. Note the max number of records returned that cannot be overridden is 1000.
        /// </summary>
        /// <param name="conditions">Conditions (string, optional, default to null)</param>
        /// <param name="orderBy">OrderBy (string, optional, default to null)</param>
        /// <param name="childconditions">Childconditions (string, optional, default to null)</param>
        /// <param name="customfieldconditions">CustomFieldconditions (string, optional, default to null)</param>
        /// <param name="page"> The page of results that you want your query to return. Default=1 (optional, default to 0)</param>
        /// <param name="pageSize"> The number of records returned on a single page from 1-250 (optional, default to 0)</param>
        public async System.Threading.Tasks.Task<Response> GetProjectsAsync (string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {

            // The collection path has no placeholders, so nothing is substituted.
            var _url = "/project/projects";


            String _method = "GET";
            Dictionary<string, string> _headerParams = null;
            Object _postBody = null;

            _headerParams = new Dictionary<string, string>();
            var _queryParams = new Dictionary<string, string>();

            // Each filter is added only when non-null, so unset arguments are left out of the
            // request.
            if (conditions != null) _queryParams.Add("conditions", conditions.ToString());
            if (orderBy != null) _queryParams.Add("orderBy", orderBy.ToString());
            if (childconditions != null) _queryParams.Add("childconditions", childconditions.ToString());
            if (customfieldconditions != null) _queryParams.Add("customfieldconditions", customfieldconditions.ToString());
            if (page != null) _queryParams.Add("page", page.ToString());
            // Paging values are passed through unchecked; the documented 1000-record ceiling is
            // applied by the service.
            if (pageSize != null) _queryParams.Add("pageSize", pageSize.ToString());

            // make the HTTP request
            var response = await _apiClient.InvokeAPIAsync(_url, _method, _queryParams, _postBody);


            return response;
        }
        public Response GetProjects (string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null)
        {
            var task = GetProjectsAsync(conditions, orderBy, childconditions, customfieldconditions, page, pageSize);
            return task.Result;
        }
        /// <summary>
        /// post create project
        /// Completes a post operation using the supplied Project Project and returns the completed object.
        /// </summary>
        /// <param name="project">project (Project)</param>
        public async System.Threading.Tasks.Task<Response> CreateProjectAsync (WelvoTo.VelriRen.Client.Project.Model.Project project)
        {

            // verify the required parameter 'project' is set
            List<String> key = new List<String>();
            // The argument check must come first, since the field checks below read properties of
            // project.
            if (project == null) key.Add("project");
            if (key.Count > 0) {
              throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", key));
            }
            // All six required fields are gathered so one exception names every missing one, for
            // example "Board,Name".
            List<String> fields = new List<String>();
            // verify the required parameter 'BillingMethod' is set
            if (project.BillingMethod == null) fields.Add("BillingMethod");
            // verify the required parameter 'Board' is set
            if (project.Board == null) fields.Add("Board");
            // verify the required parameter 'Company' is set
            if (project.Company == null) fields.Add("Company");
            // verify the required parameter 'EstimatedEnd' is set
            if (project.EstimatedEnd == null) fields.Add("EstimatedEnd");
            // verify the required parameter 'EstimatedStart' is set
            if (project.EstimatedStart == null) fields.Add("EstimatedStart");
            // verify the required parameter 'Name' is set
            if (project.Name == null) fields.Add("Name");
            if (fields.Count > 0) {
              // Thrown before any request, so a project missing any required field is never sent.
              throw new ApiException(400, "Missing required field(s) for project: " + String.Join(",", fields));
            }

            var _url = "/project/projects";


            String _method = "POST";
            Dictionary<string, string> _headerParams = null;
            Object _postBody = null;

            // The project object is the request body and is serialized by the client.
            _postBody = project;

            // make the HTTP request
            var response = await _apiClient.InvokeAPIAsync(_url, _method, _headerParams, _postBody);


            return response;
        }
        /// <summary>
        /// Blocking wrapper; exceptions from the asynchronous call arrive wrapped in an
        /// AggregateException through Result.
        /// </summary>
        public Response CreateProject (WelvoTo.VelriRen.Client.Project.Model.Project project)
        {
            var task = CreateProjectAsync(project);
            return task.Result;
        }
        /// <summary>
        /// get projects count Returns the latest version of the projects query.
        /// </summary>
        /// <param name="conditions">Conditions (string, optional, default to null)</param>
        /// <param name="customFieldConditions">CustomFieldConditions (string, optional, default to null)</param>
        public async System.Threading.Tasks.Task<Response> GetProjectsCountAsync (string conditions = null, string customFieldConditions = null)
        {

            var _url = "/project/projects/count";


            String _method = "GET";
            Dictionary<string, string> _headerParams = null;
            Object _postBody = null;

            _headerParams = new Dictionary<string, string>();
            var _queryParams = new Dictionary<string, string>();

            if (conditions != null) _queryParams.Add("conditions", conditions.ToString());
            // The key is spelled customFieldConditions here, with a capital F, unlike the listing
            // call.
            if (customFieldConditions != null) _queryParams.Add("customFieldConditions", customFieldConditions.ToString());

            // make the HTTP request
            var response = await _apiClient.InvokeAPIAsync(_url, _method, _queryParams, _postBody);


            return response;
        }
        public Response GetProjectsCount (string conditions = null, string customFieldConditions = null)
        {
            var task = GetProjectsCountAsync(conditions, customFieldConditions);
            return task.Result;
        }
        /// <summary>
        /// get project by id
        /// Returns the specified project object
        /// </summary>
        /// <param name="id">id (int)</param>
        public async System.Threading.Tasks.Task<Response> GetProjectByIdAsync (int? id)
        {

            // verify the required parameter 'id' is set
            List<String> key = new List<String>();
            // Without an id there is no path to request, so a null id is rejected up front.
            if (id == null) key.Add("id");
            if (key.Count > 0) {
              throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", key));
            }

            var _url = "/project/projects/{id}".Replace("{format}", "json");

            // The nullable int becomes decimal text, so id 42 gives "/project/projects/42".
            _url = _url.Replace("{" + "id" + "}", id + "");


            String _method = "GET";
            Dictionary<string, string> _headerParams = null;
            Object _postBody = null;

            // make the HTTP request
            var response = await _apiClient.InvokeAPIAsync(_url, _method, _headerParams, _postBody);


            return response;
        }
        public Response GetProjectById (int? id)
        {
            var task = GetProjectByIdAsync(id);
            return task.Result;
        }
        /// <summary>
        /// put update project
        /// Updates an existing project object
        /// </summary>
        /// <param name="id">id (int)</param>
        /// <param name="project">project (Project)</param>
        public async System.Threading.Tasks.Task<Response> ReplaceProjectByIdAsync (int? id, WelvoTo.VelriRen.Client.Project.Model.Project project)
        {

            // verify the required parameter 'id' is set
            List<String> key = new List<String>();
            // Both the id and the body are required; all missing names go in one message.
            if (id == null) key.Add("id");
            // verify the required parameter 'project' is set
            if (project == null) key.Add("project");
            if (key.Count > 0) {
              throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", key));
            }
            // A replacement needs the same six fields as creation, since PUT sends the whole
            // object.
            List<String> fields = new List<String>();
            // verify the required parameter 'BillingMethod' is set
            if (project.BillingMethod == null) fields.Add("BillingMethod");
            // verify the required parameter 'Board' is set
            if (project.Board == null) fields.Add("Board");
            // verify the required parameter 'Company' is set
            if (project.Company == null) fields.Add("Company");
            // verify the required parameter 'EstimatedEnd' is set
            if (project.EstimatedEnd == null) fields.Add("EstimatedEnd");
            // verify the required parameter 'EstimatedStart' is set
            if (project.EstimatedStart == null) fields.Add("EstimatedStart");
            // verify the required parameter 'Name' is set
            if (project.Name == null) fields.Add("Name");
            if (fields.Count > 0) {
              throw new ApiException(400, "Missing required field(s) for project: " + String.Join(",", fields));
            }

            var _url = "/project/projects/{id}".Replace("{format}", "json");

            _url = _url.Replace("{" + "id" + "}", id + "");


            String _method = "PUT";
            Dictionary<string, string> _headerParams = null;
            Object _postBody = null;

            // The full project object is the body and replaces the stored one.
            _postBody = project;

            // make the HTTP request
            var response = await _apiClient.InvokeAPIAsync(_url, _method, _headerParams, _postBody);


            return response;
        }
        public Response ReplaceProjectById (int? id, WelvoTo.VelriRen.Client.Project.Model.Project project)
        {
            var task = ReplaceProjectByIdAsync(id, project);
            return task.Result;
        }
        /// <summary>
        /// delete project by id
        /// Deletes the specified project object.
        /// </summary>
        /// <param name="id">id (int)</param>
        public async System.Threading.Tasks.Task<Response> DeleteProjectByIdAsync (int? id)
        {

            // verify the required parameter 'id' is set
            List<String> key = new List<String>();
            // A null id is rejected before the path is built.
            if (id == null) key.Add("id");
            if (key.Count > 0) {
              throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", key));
            }

            var _url = "/project/projects/{id}".Replace("{format}", "json");

            _url = _url.Replace("{" + "id" + "}", id + "");


            String _method = "DELETE";
            Dictionary<string, string> _headerParams = null;
            Object _postBody = null;

            // make the HTTP request
            var response = await _apiClient.InvokeAPIAsync(_url, _method, _headerParams, _postBody);


            return response;
        }
        public Response DeleteProjectById (int? id)
        {
            var task = DeleteProjectByIdAsync(id);
            return task.Result;
        }
        /// <summary>
        /// patch patch project
        /// Updates an existing project using the specified patch operations and returns the updated project.
        /// </summary>
        /// <param name="id">id (int)</param>
        /// <param name="operations">The patch operations to use to update this project.</param>
        public async System.Threading.Tasks.Task<Response> UpdateProjectByIdAsync (int? id, IList<PatchOperation> operations)
        {

            // verify the required parameter 'id' is set
            List<String> key = new List<String>();
            // Only null is rejected; an empty operations list is still sent.
            if (id == null) key.Add("id");
            // verify the required parameter 'operations' is set
            if (operations == null) key.Add("operations");
            if (key.Count > 0) {
              throw new ApiException(400, "Missing required parameter(s): " + String.Join(",", key));
            }

            var _url = "/project/projects/{id}".Replace("{format}", "json");

            _url = _url.Replace("{" + "id" + "}", id + "");


            String _method = "PATCH";
            Dictionary<string, string> _headerParams = null;
            Object _postBody = null;

            // Operations are sent as the body in the order given.
            _postBody = operations;

            // make the HTTP request
            var response = await _apiClient.InvokeAPIAsync(_url, _method, _headerParams, _postBody);


            return response;
        }
        public Response UpdateProjectById (int? id, IList<PatchOperation> operations)
        {
            var task = UpdateProjectByIdAsync(id, operations);
            return task.Result;
        }
    }
}
