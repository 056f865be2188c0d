/*
 * Declares the contact calls: list, count, create, read, replace, delete and patch by id, plus
 * security, password, credential and image calls. Each comes as a Task-returning method and a
 * blocking twin with the same arguments. The password and credential calls take request objects
 * instead of an id.
 */
using System;
using WelvoTo.VelriRen.Client.Company.Model;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Company.Api
{
    /// <summary>
    /// The contacts calls that ContactsApi implements; each blocking call has an async twin.
    /// </summary>
    public interface IContactsApi
    {
        Task<Response> GetContactsAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetContacts(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Task<Response> CreateContactAsync(Contact contact);
        Response CreateContact(Contact contact);
        /// <summary>
        /// Count spells its filters customFieldConditions and childConditions, unlike the
        /// lower-case childconditions and customfieldconditions of the list call.
        /// </summary>
        Task<Response> GetContactsCountAsync(string conditions = null, string customFieldConditions = null, string childConditions = null);
        Response GetContactsCount(string conditions = null, string customFieldConditions = null, string childConditions = null);
        Task<Response> GetContactByIdAsync(int? id);
        Response GetContactById(int? id);
        Task<Response> ReplaceContactByIdAsync(int? id, Contact contact);
        Response ReplaceContactById(int? id, Contact contact);
        /// <summary>
        /// transferContactId is an optional second id passed along with the delete.
        /// </summary>
        Task<Response> DeleteContactByIdAsync(int? id, int? transferContactId = null);
        Response DeleteContactById(int? id, int? transferContactId = null);
        Task<Response> UpdateContactByIdAsync(int? id, IList<PatchOperation> operations);
        Response UpdateContactById(int? id, IList<PatchOperation> operations);
        Task<Response> GetSecurityAsync(int? id);
        Response GetSecurity(int? id);
        Task<Response> CreatePasswordAsync(RequestPasswordRequest request);
        Response CreatePassword(RequestPasswordRequest request);
        /// <summary>
        /// Takes a ValidatePortalRequest, which carries an email and a password.
        /// </summary>
        Task<Response> CreateCredentialAsync(ValidatePortalRequest request);
        Response CreateCredential(ValidatePortalRequest request);
        /// <summary>
        /// useDefaultFlag and lastModified are optional and default to null.
        /// </summary>
        Task<Response> GetImageAsync(int? id, bool? useDefaultFlag = null, string lastModified = null);
        Response GetImage(int? id, bool? useDefaultFlag = null, string lastModified = null);
    }
}
