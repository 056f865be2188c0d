/*
 * Declares the calls on campaign statuses at the top level. Listing and counting take no id, while
 * fetching, replacing, deleting and patching one status take only id. Each async member returning
 * Task<Response> has a blocking twin with the same parameters.
 */
using System;
using System.Collections.Generic;
using WelvoTo.VelriRen.Client.Common;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Marketing.Model;

namespace WelvoTo.VelriRen.Client.Marketing.Api
{
    /// <summary>
    /// The campaign statuses calls that CampaignStatusesApi implements; each blocking call has an async twin.
    /// </summary>
    public interface ICampaignStatusesApi
    {
        /// <summary>
        /// Every parameter is optional, so GetStatusesAsync() with no arguments is a valid call
        /// with all six left null.
        /// </summary>
        System.Threading.Tasks.Task<Response> GetStatusesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetStatuses(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        System.Threading.Tasks.Task<Response> CreateStatusAsync(CampaignStatus campaignStatus);
        Response CreateStatus(CampaignStatus campaignStatus);
        System.Threading.Tasks.Task<Response> GetStatusesCountAsync(string conditions = null);
        Response GetStatusesCount(string conditions = null);
        System.Threading.Tasks.Task<Response> GetStatusByIdAsync(int? id);
        Response GetStatusById(int? id);
        System.Threading.Tasks.Task<Response> ReplaceStatusByIdAsync(int? id, CampaignStatus campaignStatus);
        Response ReplaceStatusById(int? id, CampaignStatus campaignStatus);
        System.Threading.Tasks.Task<Response> DeleteStatusByIdAsync(int? id);
        Response DeleteStatusById(int? id);
        /// <summary>
        /// Patching takes a list of PatchOperation in place of the whole CampaignStatus that the
        /// replace call takes.
        /// </summary>
        System.Threading.Tasks.Task<Response> UpdateStatusByIdAsync(int? id, System.Collections.Generic.IList<PatchOperation> operations);
        Response UpdateStatusById(int? id, System.Collections.Generic.IList<PatchOperation> operations);
    }
}
