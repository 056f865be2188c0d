/*
 * Declares the calls on the submitted forms of one campaign: listing, counting, creating, and
 * fetching, replacing, deleting or patching one record by formSubmittedId. Each async method
 * returning Task<Response> has a blocking twin returning Response with identical parameters.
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
    /// The campaign forms submitted calls that CampaignFormsSubmittedApi implements; each blocking call has an async twin.
    /// </summary>
    public interface ICampaignFormsSubmittedApi
    {
        /// <summary>
        /// Id is an int? with no default, so callers must pass it, though null still fits the type.
        /// The filters and paging can be left out.
        /// </summary>
        System.Threading.Tasks.Task<Response> GetSubmittedAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetSubmitted(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        System.Threading.Tasks.Task<Response> CreateSubmittedAsync(int? id, WelvoTo.VelriRen.Client.Marketing.Model.FormSubmitted formSubmitted);
        Response CreateSubmitted(int? id, WelvoTo.VelriRen.Client.Marketing.Model.FormSubmitted formSubmitted);
        System.Threading.Tasks.Task<Response> GetSubmittedCountAsync(int? id, string conditions = null);
        Response GetSubmittedCount(int? id, string conditions = null);
        System.Threading.Tasks.Task<Response> GetSubmittedByIdAsync(int? id, int? formSubmittedId);
        Response GetSubmittedById(int? id, int? formSubmittedId);
        /// <summary>
        /// Replace passes a whole FormSubmitted, while UpdateSubmittedByIdAsync takes a list of
        /// PatchOperation instead.
        /// </summary>
        System.Threading.Tasks.Task<Response> ReplaceSubmittedByIdAsync(int? id, int? formSubmittedId, WelvoTo.VelriRen.Client.Marketing.Model.FormSubmitted formSubmitted);
        Response ReplaceSubmittedById(int? id, int? formSubmittedId, WelvoTo.VelriRen.Client.Marketing.Model.FormSubmitted formSubmitted);
        /// <summary>
        /// Delete needs only the two ids and carries no object.
        /// </summary>
        System.Threading.Tasks.Task<Response> DeleteSubmittedByIdAsync(int? id, int? formSubmittedId);
        Response DeleteSubmittedById(int? id, int? formSubmittedId);
        System.Threading.Tasks.Task<Response> UpdateSubmittedByIdAsync(int? id, int? formSubmittedId, IList<WelvoTo.VelriRen.Client.Common.Model.PatchOperation> operations);
        Response UpdateSubmittedById(int? id, int? formSubmittedId, IList<WelvoTo.VelriRen.Client.Common.Model.PatchOperation> operations);
    }
}
