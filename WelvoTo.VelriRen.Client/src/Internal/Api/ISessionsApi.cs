/*
 * Declares read and delete calls for sessions, each as an async Task<Response> method and a
 * synchronous Response method. Listing takes optional filters, ordering and paging, counting takes
 * conditions only, and single sessions are fetched or deleted by a nullable id. No create, replace
 * or patch call is declared.
 */
using System.Threading.Tasks;
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client;
using WelvoTo.VelriRen.Client.Internal.Model;

namespace WelvoTo.VelriRen.Client.Internal.Api
{
    /// <summary>
    /// Represents a collection of function calls to the Sessions API.
    /// </summary>
    public interface ISessionsApi
    {
        Task<Response> GetSessionsAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetSessions(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Task<Response> GetSessionsCountAsync(string conditions = null);
        Response GetSessionsCount(string conditions = null);
        Task<Response> GetSessionByIdAsync(int? id);
        Response GetSessionById(int? id);
        /// <summary>
        /// Removes the session picked by id. This is the only change the interface declares for
        /// sessions.
        /// </summary>
        Task<Response> DeleteSessionByIdAsync(int? id);
        Response DeleteSessionById(int? id);
    }
}
