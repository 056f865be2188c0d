/*
 * Declares the callback calls as matching async and blocking pairs: a list call with filters and
 * paging, a count call, create, and by-id read, replace, delete and patch.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.System.Model;

namespace WelvoTo.VelriRen.Client.System.Api
{
    /// <summary>
    /// The callbacks calls that CallbacksApi implements; each blocking call has an async twin.
    /// </summary>
    public interface ICallbacksApi
    {
        /// <summary>
        /// All six filter and paging arguments are optional and default to null.
        /// </summary>
        Task<Response> GetCallbacksAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetCallbacks(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        /// <summary>
        /// The callback entry is the only argument, so creating one requires an entry object.
        /// </summary>
        Task<Response> CreateCallbackAsync(CallbackEntry callbackEntry);
        Response CreateCallback(CallbackEntry callbackEntry);
        Task<Response> GetCallbacksCountAsync(string conditions = null);
        Response GetCallbacksCount(string conditions = null);
        Task<Response> GetCallbackByIdAsync(int? id);
        Response GetCallbackById(int? id);
        /// <summary>
        /// Replace takes a whole CallbackEntry along with the id, whereas the update pair below
        /// takes a list of PatchOperation.
        /// </summary>
        Task<Response> ReplaceCallbackByIdAsync(int? id, CallbackEntry callbackEntry);
        Response ReplaceCallbackById(int? id, CallbackEntry callbackEntry);
        Task<Response> DeleteCallbackByIdAsync(int? id);
        Response DeleteCallbackById(int? id);
        Task<Response> UpdateCallbackByIdAsync(int? id, IList<PatchOperation> operations);
        Response UpdateCallbackById(int? id, IList<PatchOperation> operations);
    }
}
