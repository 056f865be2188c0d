/*
 * Declares the calls on sub types under one parent named by id, with subTypeId picking a single
 * sub type. Each async member returning Task<Response> has a blocking twin with the same
 * parameters, and create and replace carry a CampaignSubType.
 */
using System;
using System.Collections.Generic;
using WelvoTo.VelriRen.Client.Common;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Marketing.Model;

namespace WelvoTo.VelriRen.Client.Marketing.Api
{
    /// <summary>
    /// The campaign sub types calls that CampaignSubTypesApi implements; each blocking call has an async twin.
    /// </summary>
    public interface ICampaignSubTypesApi
    {
        /// <summary>
        /// The member names match those in ICampaignTypesApi, but here each call takes the parent
        /// id first, so the two sets differ only in their parameter lists.
        /// </summary>
        System.Threading.Tasks.Task<Response> GetTypesAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetTypes(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        System.Threading.Tasks.Task<Response> CreateTypeAsync(int? id, CampaignSubType campaignSubType);
        Response CreateType(int? id, CampaignSubType campaignSubType);
        System.Threading.Tasks.Task<Response> GetTypesCountAsync(int? id, string conditions = null);
        Response GetTypesCount(int? id, string conditions = null);
        /// <summary>
        /// Single-item calls take id, then subTypeId. Swapping them still compiles because both are
        /// int?.
        /// </summary>
        System.Threading.Tasks.Task<Response> GetTypeByIdAsync(int? id, int? subTypeId);
        Response GetTypeById(int? id, int? subTypeId);
        System.Threading.Tasks.Task<Response> ReplaceTypeByIdAsync(int? id, int? subTypeId, CampaignSubType campaignSubType);
        Response ReplaceTypeById(int? id, int? subTypeId, CampaignSubType campaignSubType);
        System.Threading.Tasks.Task<Response> DeleteTypeByIdAsync(int? id, int? subTypeId);
        Response DeleteTypeById(int? id, int? subTypeId);
        System.Threading.Tasks.Task<Response> UpdateTypeByIdAsync(int? id, int? subTypeId, System.Collections.Generic.IList<PatchOperation> operations);
        Response UpdateTypeById(int? id, int? subTypeId, System.Collections.Generic.IList<PatchOperation> operations);
    }
}
