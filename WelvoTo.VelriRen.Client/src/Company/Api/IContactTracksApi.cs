/*
 * Declares the contact track calls for a record given by id, each as a Task-returning method and a
 * blocking twin. Tracks can be listed, counted, created, read and deleted, but there is no replace
 * or patch call, so through this interface a track cannot be edited in place.
 */
using System;
using WelvoTo.VelriRen.Client.Company.Model;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Company.Api
{
    /// <summary>
    /// The contact tracks calls that ContactTracksApi implements; each blocking call has an async twin.
    /// </summary>
    public interface IContactTracksApi
    {
        Task<Response> GetTracksAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetTracks(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        /// <summary>
        /// The Track sent here carries a trackId key separate from its own id.
        /// </summary>
        Task<Response> CreateTrackAsync(int? id, Track track);
        Response CreateTrack(int? id, Track track);
        Task<Response> GetTracksCountAsync(int? id, string conditions = null);
        Response GetTracksCount(int? id, string conditions = null);
        Task<Response> GetTrackByIdAsync(int? id, int? trackId);
        Response GetTrackById(int? id, int? trackId);
        Task<Response> DeleteTrackByIdAsync(int? id, int? trackId);
        Response DeleteTrackById(int? id, int? trackId);
    }
}
