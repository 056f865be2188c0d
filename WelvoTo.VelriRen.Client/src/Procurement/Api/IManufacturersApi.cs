/*
 * Sets out list, create, count, fetch, replace, delete and patch over the Manufacturer model, each
 * paired as async and synchronous members. All of them return the common Response, so callers read
 * any result from it.
 */
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Procurement.Model;
using WelvoTo.VelriRen.Client.Common.Model;
using System.Collections.Generic;

namespace WelvoTo.VelriRen.Client.Procurement.Api
{
    public interface IManufacturersApi
    {
        Task<Response> GetManufacturersAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        Response GetManufacturers(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);

        Task<Response> CreateManufacturerAsync(Manufacturer manufacturer);

        Response CreateManufacturer(Manufacturer manufacturer);

        Task<Response> GetManufacturersCountAsync(string conditions = null);

        Response GetManufacturersCount(string conditions = null);

        /// <summary>
        /// The id parameter is int?, so the signature itself lets a null id through.
        /// </summary>
        Task<Response> GetManufacturerByIdAsync(int? id);

        Response GetManufacturerById(int? id);

        Task<Response> ReplaceManufacturerByIdAsync(int? id, Manufacturer manufacturer);

        Response ReplaceManufacturerById(int? id, Manufacturer manufacturer);

        Task<Response> DeleteManufacturerByIdAsync(int? id);

        Response DeleteManufacturerById(int? id);

        /// <summary>
        /// Update receives a list of PatchOperation values rather than a Manufacturer.
        /// </summary>
        Task<Response> UpdateManufacturerByIdAsync(int? id, IList<PatchOperation> operations);

        Response UpdateManufacturerById(int? id, IList<PatchOperation> operations);
    }
}
