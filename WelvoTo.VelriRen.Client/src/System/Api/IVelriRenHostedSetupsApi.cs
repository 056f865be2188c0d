/*
 * Declares the hosted setup calls as async and blocking pairs that follow the same list, count,
 * create and by-id shape as the other API interfaces, with each pair sharing one signature apart
 * from the return type.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.System.Model;

namespace WelvoTo.VelriRen.Client.System.Api
{
    /// <summary>
    /// The velri ren hosted setups calls that VelriRenHostedSetupsApi implements; each blocking call has an async twin.
    /// </summary>
    public interface IVelriRenHostedSetupsApi
    {
        /// <summary>
        /// The list call's filter and paging arguments are all optional.
        /// </summary>
        Task<Response> GetVelrirenhostedsetupsAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetVelrirenhostedsetups(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Task<Response> CreateVelrirenhostedsetupAsync(VelriRenHostedSetup velriRenHostedSetup);
        Response CreateVelrirenhostedsetup(VelriRenHostedSetup velriRenHostedSetup);
        Task<Response> GetVelrirenhostedsetupsCountAsync(string conditions = null);
        Response GetVelrirenhostedsetupsCount(string conditions = null);
        /// <summary>
        /// The by-id calls take a nullable int, so null can be passed through the interface.
        /// </summary>
        Task<Response> GetVelrirenhostedsetupByIdAsync(int? id);
        Response GetVelrirenhostedsetupById(int? id);
        /// <summary>
        /// Replace takes a full VelriRenHostedSetup object, while the update pair below takes only
        /// patch operations.
        /// </summary>
        Task<Response> ReplaceVelrirenhostedsetupByIdAsync(int? id, VelriRenHostedSetup velriRenHostedSetup);
        Response ReplaceVelrirenhostedsetupById(int? id, VelriRenHostedSetup velriRenHostedSetup);
        Task<Response> DeleteVelrirenhostedsetupByIdAsync(int? id);
        Response DeleteVelrirenhostedsetupById(int? id);
        /// <summary>
        /// The patch pair takes a list of PatchOperation rather than a setup object.
        /// </summary>
        Task<Response> UpdateVelrirenhostedsetupByIdAsync(int? id, IList<PatchOperation> operations);
        Response UpdateVelrirenhostedsetupById(int? id, IList<PatchOperation> operations);
    }
}
