using Newtonsoft.Json;

namespace WelvoTo.VelriRen.Client.System.Model
{
    /// <summary>
    /// A batch of requests.
    /// </summary>
    public class BatchRequest
    {

    }
}
