/*
 * Declares the contact type calls, each as a Task-returning method and a blocking twin with the
 * same arguments. The set covers list, count, create, read, replace, delete and patch on a flat
 * collection addressed by id alone. The same method names appear on AgreementTypesApi, but these
 * take a ContactType.
 */
using System;
using WelvoTo.VelriRen.Client.Company.Model;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Company.Api
{
    /// <summary>
    /// The contact types calls that ContactTypesApi implements; each blocking call has an async twin.
    /// </summary>
    public interface IContactTypesApi
    {
        Task<Response> GetTypesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetTypes(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Task<Response> CreateTypeAsync(ContactType contactType);
        Response CreateType(ContactType contactType);
        /// <summary>
        /// Count takes only conditions, none of the paging, ordering or child and custom field
        /// filters of the list call.
        /// </summary>
        Task<Response> GetTypesCountAsync(string conditions = null);
        Response GetTypesCount(string conditions = null);
        Task<Response> GetTypeByIdAsync(int? id);
        Response GetTypeById(int? id);
        Task<Response> ReplaceTypeByIdAsync(int? id, ContactType contactType);
        Response ReplaceTypeById(int? id, ContactType contactType);
        Task<Response> DeleteTypeByIdAsync(int? id);
        Response DeleteTypeById(int? id);
        Task<Response> UpdateTypeByIdAsync(int? id, IList<PatchOperation> operations);
        Response UpdateTypeById(int? id, IList<PatchOperation> operations);
    }
}
