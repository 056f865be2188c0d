using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.System.Model;

namespace WelvoTo.VelriRen.Client.System.Api
{
    /// <summary>
    /// The batch calls that BatchApi implements; each blocking call has an async twin.
    /// </summary>
    public interface IBatchApi
    {
        Task<Response> CreateBatchAsync(BatchRequest request);
        Response CreateBatch(BatchRequest request);
    }
}
