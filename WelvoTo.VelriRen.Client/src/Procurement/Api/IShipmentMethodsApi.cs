/*
 * Declares the contract for shipment methods as seven pairs of calls, each a Task<Response> method
 * beside a blocking one with the same name and parameters, minus the Async suffix. Filters and
 * paging are optional and default to null; the count pair accepts only conditions. The by-id pairs
 * take a nullable int id, while create and replace also take a ShipmentMethod.
 */
using System;
using System.Collections.Generic;
using WelvoTo.VelriRen.Client.Procurement.Model;
using WelvoTo.VelriRen.Client.Common.Model;
using System.Threading.Tasks;

namespace WelvoTo.VelriRen.Client.Procurement.Api
{
    /// <summary>
    /// The shipment methods calls that ShipmentMethodsApi implements; each blocking call has an async twin.
    /// </summary>
    public interface IShipmentMethodsApi
    {
        Task<Response> GetShipmentmethodsAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetShipmentmethods(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Task<Response> CreateShipmentmethodAsync(ShipmentMethod shipmentMethod);
        Response CreateShipmentmethod(ShipmentMethod shipmentMethod);
        Task<Response> GetShipmentmethodsCountAsync(string conditions = null);
        Response GetShipmentmethodsCount(string conditions = null);
        Task<Response> GetShipmentmethodByIdAsync(int? id);
        Response GetShipmentmethodById(int? id);
        Task<Response> ReplaceShipmentmethodByIdAsync(int? id, ShipmentMethod shipmentMethod);
        Response ReplaceShipmentmethodById(int? id, ShipmentMethod shipmentMethod);
        Task<Response> DeleteShipmentmethodByIdAsync(int? id);
        Response DeleteShipmentmethodById(int? id);
        /// <summary>
        /// This pair takes a list of PatchOperation where the replace pair takes a whole
        /// ShipmentMethod.
        /// </summary>
        Task<Response> UpdateShipmentmethodByIdAsync(int? id, IList<PatchOperation> operations);
        Response UpdateShipmentmethodById(int? id, IList<PatchOperation> operations);
    }
}
