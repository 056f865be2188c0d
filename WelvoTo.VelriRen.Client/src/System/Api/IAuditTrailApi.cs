/*
 * Declares the audit trail calls as async and blocking pairs with the same optional arguments.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.System.Model;

namespace WelvoTo.VelriRen.Client.System.Api
{
    /// <summary>
    /// The audit trail calls that AuditTrailApi implements; each blocking call has an async twin.
    /// </summary>
    public interface IAuditTrailApi
    {
        /// <summary>
        /// Every argument is optional and defaults to null, so a call with no arguments is allowed.
        /// </summary>
        Task<Response> GetAudittrailAsync(string type = null, int? id = null, string deviceIdentifier = null, int? page = null, int? pageSize = null);
        Response GetAudittrail(string type = null, int? id = null, string deviceIdentifier = null, int? page = null, int? pageSize = null);
        /// <summary>
        /// The count call takes the same type, id and deviceIdentifier filters, but has no paging
        /// arguments.
        /// </summary>
        Task<Response> GetAudittrailCountAsync(string type = null, int? id = null, string deviceIdentifier = null);
        Response GetAudittrailCount(string type = null, int? id = null, string deviceIdentifier = null);
    }
}
