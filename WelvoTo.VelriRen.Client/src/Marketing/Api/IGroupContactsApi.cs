/*
 * Declares the contract for contacts beneath a parent resource given by id: listing with filters
 * and paging, counting, creating, and reading, replacing, deleting or patching one contact by
 * contactId. Each member returns a Response, either blocking or as a Task, so callers can depend
 * on this interface instead of a concrete class.
 */
using WelvoTo.VelriRen.Client.Common;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Finance.Model;
using WelvoTo.VelriRen.Client.Marketing.Model;
using System;
using System.Collections.Generic;

namespace WelvoTo.VelriRen.Client.Marketing.Api
{
    /// <summary>
    /// The group contacts calls that GroupContactsApi implements; each blocking call has an async twin.
    /// </summary>
    public interface IGroupContactsApi
    {
        /// <summary>
        /// Filters and paging default to null, so GetContactsAsync(5) is a valid call that passes
        /// only the parent id.
        /// </summary>
        System.Threading.Tasks.Task<Response> GetContactsAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetContacts(int? id,string conditions = null,string orderBy = null,string childconditions = null,string customfieldconditions = null,int? page = null,int? pageSize = null);
        System.Threading.Tasks.Task<Response> CreateContactAsync(int? id, MarketingContact marketingContact);
        Response CreateContact(int? id,MarketingContact marketingContact);
        /// <summary>
        /// Unlike the list call, the count call accepts only the conditions filter. It has no
        /// ordering, child, custom-field or paging parameters.
        /// </summary>
        System.Threading.Tasks.Task<Response> GetContactsCountAsync(int? id,string conditions = null);
        Response GetContactsCount(int? id,string conditions = null);
        System.Threading.Tasks.Task<Response> GetContactByIdAsync(int? id, int? contactId);
        Response GetContactById(int? id,int? contactId);
        System.Threading.Tasks.Task<Response> ReplaceContactByIdAsync(int? id, int? contactId, MarketingContact marketingContact);
        Response ReplaceContactById(int? id,int? contactId,MarketingContact marketingContact);
        System.Threading.Tasks.Task<Response> DeleteContactByIdAsync(int? id, int? contactId);
        Response DeleteContactById(int? id,int? contactId);
        System.Threading.Tasks.Task<Response> UpdateContactByIdAsync(int? id, int? contactId, IList<PatchOperation> operations);
        Response UpdateContactById(int? id,int? contactId,IList<PatchOperation> operations);
    }
}
