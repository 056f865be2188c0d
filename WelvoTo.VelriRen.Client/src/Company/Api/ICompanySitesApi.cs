/*
 * Declares the contract for sites under a parent record. Its fourteen members form seven
 * operations, each offered as an async and a blocking call with identical parameters and a
 * Response result.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Company.Model;


namespace WelvoTo.VelriRen.Client.Company.Api {
    public interface ICompanySitesApi {

        /// <summary>
        /// These optional parameters are C# compile-time defaults, so their null values are baked
        /// into each caller, and changing a default here takes effect only when callers are
        /// rebuilt.
        /// </summary>
        Task<Response> GetSitesAsync(int? id, string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null);
        Response GetSites(int? id, string conditions=null, string orderBy=null, string childconditions=null, string customfieldconditions=null, int? page=null, int? pageSize=null);
        Task<Response> CreateSiteAsync(int? id, CompanySite site);
        Response CreateSite(int? id, CompanySite site);
        Task<Response> GetSitesCountAsync(int? id, string conditions=null);
        Response GetSitesCount(int? id, string conditions=null);
        Task<Response> GetSiteByIdAsync(int? id, int? siteId);
        Response GetSiteById(int? id, int? siteId);
        /// <summary>
        /// Replace takes a full CompanySite, while the update pair below takes patch operations.
        /// </summary>
        Task<Response> ReplaceSiteByIdAsync(int? id, int? siteId, CompanySite site);
        Response ReplaceSiteById(int? id, int? siteId, CompanySite site);
        Task<Response> DeleteSiteByIdAsync(int? id, int? siteId);
        Response DeleteSiteById(int? id, int? siteId);
        Task<Response> UpdateSiteByIdAsync(int? id, int? siteId, IList<PatchOperation> operations);
        Response UpdateSiteById(int? id, int? siteId, IList<PatchOperation> operations);
    }
}
