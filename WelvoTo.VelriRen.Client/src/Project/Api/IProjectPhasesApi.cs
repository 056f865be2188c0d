/*
 * Declares the phase calls of one project as async and blocking pairs returning Response: list,
 * create, count, read, replace, delete and patch. id names the project and phaseId a phase within
 * it.
 */
using System;
using WelvoTo.VelriRen.Client.Project.Model;
using WelvoTo.VelriRen.Client.Common.Model;
using System.Collections.Generic;
using WelvoTo.VelriRen.Client;

namespace WelvoTo.VelriRen.Client.Project.Api
{
    /// <summary>
    /// The project phases calls that ProjectPhasesApi implements; each blocking call has an async twin.
    /// </summary>
    public interface IProjectPhasesApi
    {
        /// <summary>
        /// Task is written with its full namespace because this file has no using for
        /// System.Threading.Tasks.
        /// </summary>
        System.Threading.Tasks.Task<Response> GetPhasesAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetPhases(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        /// <summary>
        /// The create pair is declared with the names CreatePhasAsync and CreatePhas, so
        /// implementers and callers must use these exact names.
        /// </summary>
        System.Threading.Tasks.Task<Response> CreatePhasAsync(int? id, ProjectPhase projectPhase);
        Response CreatePhas(int? id, ProjectPhase projectPhase);
        System.Threading.Tasks.Task<Response> GetPhasesCountAsync(int? id, string conditions = null);
        Response GetPhasesCount(int? id, string conditions = null);
        System.Threading.Tasks.Task<Response> GetPhaseByIdAsync(int? id, int? phaseId);
        Response GetPhaseById(int? id, int? phaseId);
        System.Threading.Tasks.Task<Response> ReplacePhaseByIdAsync(int? id, int? phaseId, ProjectPhase projectPhase);
        Response ReplacePhaseById(int? id, int? phaseId, ProjectPhase projectPhase);
        System.Threading.Tasks.Task<Response> DeletePhaseByIdAsync(int? id, int? phaseId);
        Response DeletePhaseById(int? id, int? phaseId);
        /// <summary>
        /// The patch call takes a list of PatchOperation items rather than a ProjectPhase.
        /// </summary>
        System.Threading.Tasks.Task<Response> UpdatePhaseByIdAsync(int? id, int? phaseId, IList<PatchOperation> operations);
        Response UpdatePhaseById(int? id, int? phaseId, IList<PatchOperation> operations);
    }
}
