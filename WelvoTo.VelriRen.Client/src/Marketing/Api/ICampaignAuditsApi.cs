/*
 * Declares the campaign audit calls in pairs: an async method returning Task<Response> beside a
 * blocking one returning Response with the same parameters. Every call names the campaign by id,
 * and the calls on a single audit add auditId.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Linq;
using System.Xml.Serialization;
using System.Net.Http;
using System.Net.Http.Headers;
using WelvoTo.VelriRen.Client.Marketing.Model;
using System.Threading.Tasks;

namespace WelvoTo.VelriRen.Client.Marketing.Api
{
    /// <summary>
    /// The campaign audits calls that CampaignAuditsApi implements; each blocking call has an async twin.
    /// </summary>
    public interface ICampaignAuditsApi
    {
        /// <summary>
        /// The optional filters default to null here. Defaults written on an interface apply when
        /// the call is made through the interface, whatever the class itself declares.
        /// </summary>
        Task<Response> GetAuditsAsync(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Response GetAudits(int? id, string conditions = null, string orderBy = null, string childconditions = null, string customfieldconditions = null, int? page = null, int? pageSize = null);
        Task<Response> CreateAuditAsync(int? id, CampaignAudit campaignAudit);
        Response CreateAudit(int? id, CampaignAudit campaignAudit);
        Task<Response> GetAuditsCountAsync(int? id, string conditions = null);
        Response GetAuditsCount(int? id, string conditions = null);
        Task<Response> GetAuditByIdAsync(int? id, int? auditId);
        Response GetAuditById(int? id, int? auditId);
        Task<Response> ReplaceAuditByIdAsync(int? id, int? auditId, CampaignAudit campaignAudit);
        Response ReplaceAuditById(int? id, int? auditId, CampaignAudit campaignAudit);
        Task<Response> DeleteAuditByIdAsync(int? id, int? auditId);
        Response DeleteAuditById(int? id, int? auditId);
        /// <summary>
        /// Takes a list of PatchOperation from Common.Model, whereas ReplaceAuditByIdAsync takes a
        /// whole CampaignAudit.
        /// </summary>
        Task<Response> UpdateAuditByIdAsync(int? id, int? auditId, IList<WelvoTo.VelriRen.Client.Common.Model.PatchOperation> operations);
        Response UpdateAuditById(int? id, int? auditId, IList<WelvoTo.VelriRen.Client.Common.Model.PatchOperation> operations);
    }
}
