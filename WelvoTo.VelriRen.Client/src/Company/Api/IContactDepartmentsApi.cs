/*
 * Declares the contract for contact departments, a flat collection with no parent id in which the
 * single id names the department. Each of the seven operations is offered as an async and a
 * blocking call with matching parameters, and each returns Response.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Company.Model;


namespace WelvoTo.VelriRen.Client.Company.Api {
    public interface IContactDepartmentsApi {

        /// <summary>
        /// All filtering, ordering and paging arguments default to null as compile-time defaults,
        /// which are copied into callers when those callers are built.
        /// </summary>
        Task<Response> GetDepartmentsAsync(string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null);
        Response GetDepartments(string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null);
        Task<Response> CreateDepartmentAsync(ContactDepartment contactDepartment);
        Response CreateDepartment(ContactDepartment contactDepartment);
        Task<Response> GetDepartmentsCountAsync(string conditions=null);
        Response GetDepartmentsCount(string conditions=null);
        Task<Response> GetDepartmentByIdAsync(int? id);
        Response GetDepartmentById(int? id);
        /// <summary>
        /// Replace takes a whole ContactDepartment, while the update pair below takes patch
        /// operations.
        /// </summary>
        Task<Response> ReplaceDepartmentByIdAsync(int? id, ContactDepartment contactDepartment);
        Response ReplaceDepartmentById(int? id, ContactDepartment contactDepartment);
        Task<Response> DeleteDepartmentByIdAsync(int? id);
        Response DeleteDepartmentById(int? id);
        Task<Response> UpdateDepartmentByIdAsync(int? id, IList<PatchOperation> operations);
        Response UpdateDepartmentById(int? id, IList<PatchOperation> operations);
    }
}
