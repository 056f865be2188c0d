/*
 * Declares the contact calls of one project as pairs, each returning Response, one async and one
 * blocking. id names the project; contactId names a contact within it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using WelvoTo.VelriRen.Client.Project.Model;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Project.Api
{
    /// <summary>
    /// The project contacts calls that ProjectContactsApi implements; each blocking call has an async twin.
    /// </summary>
    public interface IProjectContactsApi
    {
        /// <summary>
        /// Optional filters and paging follow the required project id, so callers may pass just the
        /// id.
        /// </summary>
        Task<Response> GetContactsAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetContacts(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        /// <summary>
        /// The body is a ProjectContact; there is no replace, patch or count call for contacts.
        /// </summary>
        Task<Response> CreateContactAsync(int? id, ProjectContact contact);
        Response CreateContact(int? id, ProjectContact contact);
        Task<Response> GetContactByIdAsync(int? id, int? contactId);
        Response GetContactById(int? id, int? contactId);
        Task<Response> DeleteContactByIdAsync(int? id, int? contactId);
        Response DeleteContactById(int? id, int? contactId);
    }
}
