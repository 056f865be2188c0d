/*
 * Declares the top-level project calls as async and blocking pairs returning Response: list,
 * create, count, read, replace, delete and patch. Unlike the nested project APIs, id here names
 * the project itself.
 */
using System;
using WelvoTo.VelriRen.Client.Project.Model;
using WelvoTo.VelriRen.Client.Common.Model;
using System.Collections.Generic;
using WelvoTo.VelriRen.Client;

namespace WelvoTo.VelriRen.Client.Project.Api
{
    /// <summary>
    /// The projects calls that ProjectsApi implements; each blocking call has an async twin.
    /// </summary>
    public interface IProjectsApi
    {
        System.Threading.Tasks.Task<Response> GetProjectsAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetProjects(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        /// <summary>
        /// Project is written in full because inside this namespace a bare Project would resolve to
        /// the WelvoTo.VelriRen.Client.Project namespace, not the model class.
        /// </summary>
        System.Threading.Tasks.Task<Response> CreateProjectAsync(WelvoTo.VelriRen.Client.Project.Model.Project project);
        Response CreateProject(WelvoTo.VelriRen.Client.Project.Model.Project project);
        /// <summary>
        /// This count call takes customFieldConditions besides conditions, while the nested count
        /// calls take only conditions.
        /// </summary>
        System.Threading.Tasks.Task<Response> GetProjectsCountAsync(string conditions = null, string customFieldConditions = null);
        Response GetProjectsCount(string conditions = null, string customFieldConditions = null);
        System.Threading.Tasks.Task<Response> GetProjectByIdAsync(int? id);
        Response GetProjectById(int? id);
        System.Threading.Tasks.Task<Response> ReplaceProjectByIdAsync(int? id, WelvoTo.VelriRen.Client.Project.Model.Project project);
        Response ReplaceProjectById(int? id, WelvoTo.VelriRen.Client.Project.Model.Project project);
        System.Threading.Tasks.Task<Response> DeleteProjectByIdAsync(int? id);
        Response DeleteProjectById(int? id);
        System.Threading.Tasks.Task<Response> UpdateProjectByIdAsync(int? id, IList<PatchOperation> operations);
        Response UpdateProjectById(int? id, IList<PatchOperation> operations);
    }
}
