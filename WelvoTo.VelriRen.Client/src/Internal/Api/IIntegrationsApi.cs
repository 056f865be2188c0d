using System.Threading.Tasks;
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Internal.Model;

namespace WelvoTo.VelriRen.Client.Internal.Api
{
    /// <summary>
    /// Represents a collection of function calls to the Integrations API.
    /// </summary>
    public interface IIntegrationsApi
    {
        /// <summary>
        /// integrator is required and comes before the request; type is optional and stays null
        /// when left out.
        /// </summary>
        Task<Response> CreateIntegratorAsync(string integrator, IntegrationRequest request, string type = null);
        Response CreateIntegrator(string integrator, IntegrationRequest request, string type = null);
    }
}
