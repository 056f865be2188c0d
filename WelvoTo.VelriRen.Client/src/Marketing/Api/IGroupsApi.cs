/*
 * Declares the contract for top-level group calls: list with filters and paging, count, create,
 * and get, replace, delete or patch one group. Unlike the group companies and group contacts
 * contracts, no parent id comes before the other arguments; in the single-group calls, id is the
 * group's own id.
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
    /// The groups calls that GroupsApi implements; each blocking call has an async twin.
    /// </summary>
    public interface IGroupsApi
    {
        /// <summary>
        /// Every parameter defaults to null, so GetGroups() is a valid call with no filter or
        /// paging at all.
        /// </summary>
        System.Threading.Tasks.Task<Response> GetGroupsAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetGroups(string conditions = null,string orderBy = null,string childconditions = null,string customfieldconditions = null,int? page = null,int? pageSize = null);
        System.Threading.Tasks.Task<Response> CreateGroupAsync(Group group);
        Response CreateGroup(Group group);
        System.Threading.Tasks.Task<Response> GetGroupsCountAsync(string conditions = null);
        Response GetGroupsCount(string conditions = null);
        System.Threading.Tasks.Task<Response> GetGroupByIdAsync(int? id);
        Response GetGroupById(int? id);
        System.Threading.Tasks.Task<Response> ReplaceGroupByIdAsync(int? id, Group group);
        Response ReplaceGroupById(int? id,Group group);
        System.Threading.Tasks.Task<Response> DeleteGroupByIdAsync(int? id);
        Response DeleteGroupById(int? id);
        /// <summary>
        /// Makes a partial change with a list of PatchOperation, whereas ReplaceGroupByIdAsync
        /// sends a whole Group.
        /// </summary>
        System.Threading.Tasks.Task<Response> UpdateGroupByIdAsync(int? id, IList<PatchOperation> operations);
        Response UpdateGroupById(int? id,IList<PatchOperation> operations);
    }
}
