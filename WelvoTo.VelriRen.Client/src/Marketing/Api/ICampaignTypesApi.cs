/*
 * Declares the top-level campaign type calls. List and count take only filters, while the calls on
 * one type take its id. Each async member returning Task<Response> has a blocking twin returning
 * Response.
 */
using System;
using System.Collections.Generic;
using WelvoTo.VelriRen.Client.Common;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Marketing.Model;

namespace WelvoTo.VelriRen.Client.Marketing.Api
{
    /// <summary>
    /// The campaign types calls that CampaignTypesApi implements; each blocking call has an async twin.
    /// </summary>
    public interface ICampaignTypesApi
    {
        /// <summary>
        /// All filter and paging parameters default to null, and defaults written on an interface
        /// apply to calls made through it.
        /// </summary>
        System.Threading.Tasks.Task<Response> GetTypesAsync(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetTypes(string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        System.Threading.Tasks.Task<Response> CreateTypeAsync(CampaignType campaignType);
        Response CreateType(CampaignType campaignType);
        System.Threading.Tasks.Task<Response> GetTypesCountAsync(string conditions = null);
        Response GetTypesCount(string conditions = null);
        System.Threading.Tasks.Task<Response> GetTypeByIdAsync(int? id);
        Response GetTypeById(int? id);
        /// <summary>
        /// Replace passes a whole CampaignType, while UpdateTypeByIdAsync passes a list of
        /// PatchOperation instead.
        /// </summary>
        System.Threading.Tasks.Task<Response> ReplaceTypeByIdAsync(int? id, CampaignType campaignType);
        Response ReplaceTypeById(int? id, CampaignType campaignType);
        System.Threading.Tasks.Task<Response> DeleteTypeByIdAsync(int? id);
        Response DeleteTypeById(int? id);
        System.Threading.Tasks.Task<Response> UpdateTypeByIdAsync(int? id, System.Collections.Generic.IList<PatchOperation> operations);
        Response UpdateTypeById(int? id, System.Collections.Generic.IList<PatchOperation> operations);
    }
}
