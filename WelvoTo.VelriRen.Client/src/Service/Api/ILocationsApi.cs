/*
 * Location records are handled through paired methods, an awaitable Task<Response> form and a
 * blocking Response form taking the same parameters. Collection calls take only optional query
 * arguments, and single-record calls take one int? id.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Service.Model;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Service.Api
{
    public interface ILocationsApi
    {
        Task<Response> GetLocationsAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetLocations(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Task<Response> CreateLocationAsync(Location location);
        Response CreateLocation(Location location);
        Task<Response> GetLocationsCountAsync(string conditions = null);
        Response GetLocationsCount(string conditions = null);
        Task<Response> GetLocationByIdAsync(int? id);
        Response GetLocationById(int? id);
        Task<Response> ReplaceLocationByIdAsync(int? id, Location location);
        Response ReplaceLocationById(int? id, Location location);
        Task<Response> DeleteLocationByIdAsync(int? id);
        Response DeleteLocationById(int? id);
        /// <summary>
        /// Patching takes an IList&lt;PatchOperation&gt;, while ReplaceLocationById takes a whole
        /// Location object; both name the record by the same int? id.
        /// </summary>
        Task<Response> UpdateLocationByIdAsync(int? id, IList<PatchOperation> operations);
        Response UpdateLocationById(int? id, IList<PatchOperation> operations);
    }
}
