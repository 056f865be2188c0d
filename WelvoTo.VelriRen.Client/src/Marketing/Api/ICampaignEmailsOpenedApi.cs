/*
 * Declares the calls on the opened-email records of one campaign, each an async method with a
 * blocking twin of the same parameters. The campaign is always named by id and a single record by
 * emailOpenedId. Create and replace carry an EmailOpened, and update carries a list of
 * PatchOperation.
 */
using WelvoTo.VelriRen.Client.Marketing.Model;
using WelvoTo.VelriRen.Client.Common.Model;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Linq;
using Newtonsoft.Json;

namespace WelvoTo.VelriRen.Client.Marketing.Api
{
    /// <summary>
    /// The campaign emails opened calls that CampaignEmailsOpenedApi implements; each blocking call has an async twin.
    /// </summary>
    public interface ICampaignEmailsOpenedApi
    {
        /// <summary>
        /// Paging uses page and pageSize, both optional. Because these defaults are set on the
        /// interface, callers going through it get null for any they leave out.
        /// </summary>
        System.Threading.Tasks.Task<Response> GetOpenedAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetOpened(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        System.Threading.Tasks.Task<Response> CreateOpenedAsync(int? id, WelvoTo.VelriRen.Client.Marketing.Model.EmailOpened emailOpened);
        Response CreateOpened(int? id, WelvoTo.VelriRen.Client.Marketing.Model.EmailOpened emailOpened);
        /// <summary>
        /// The count call takes only conditions, with no ordering or paging.
        /// </summary>
        System.Threading.Tasks.Task<Response> GetOpenedCountAsync(int? id, string conditions = null);
        Response GetOpenedCount(int? id, string conditions = null);
        System.Threading.Tasks.Task<Response> GetOpenedByIdAsync(int? id, int? emailOpenedId);
        Response GetOpenedById(int? id, int? emailOpenedId);
        /// <summary>
        /// Both ids come before the EmailOpened object, and both are int?, so swapping them still
        /// compiles.
        /// </summary>
        System.Threading.Tasks.Task<Response> ReplaceOpenedByIdAsync(int? id, int? emailOpenedId, WelvoTo.VelriRen.Client.Marketing.Model.EmailOpened emailOpened);
        Response ReplaceOpenedById(int? id, int? emailOpenedId, WelvoTo.VelriRen.Client.Marketing.Model.EmailOpened emailOpened);
        System.Threading.Tasks.Task<Response> DeleteOpenedByIdAsync(int? id, int? emailOpenedId);
        Response DeleteOpenedById(int? id, int? emailOpenedId);
        System.Threading.Tasks.Task<Response> UpdateOpenedByIdAsync(int? id, int? emailOpenedId, IList<WelvoTo.VelriRen.Client.Common.Model.PatchOperation> operations);
        Response UpdateOpenedById(int? id, int? emailOpenedId, IList<WelvoTo.VelriRen.Client.Common.Model.PatchOperation> operations);
    }
}
