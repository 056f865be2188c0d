using System.Threading.Tasks;
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Internal.Model;

namespace WelvoTo.VelriRen.Client.Internal.Api
{
    /// <summary>
    /// Represents a collection of function calls to the Audit Trail API.
    /// </summary>
    public interface IAuditTrailApi
    {
        /// <summary>
        /// Audit trail entries can only be created through this interface; there is no read, change
        /// or delete call.
        /// </summary>
        Task<Response> CreateAudittrailAsync(AuditTrailEntryInsertRequest insertRequest);
        Response CreateAudittrail(AuditTrailEntryInsertRequest insertRequest);
    }
}
