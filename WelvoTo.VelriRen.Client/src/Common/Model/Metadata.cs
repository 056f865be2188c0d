using System.Collections.Generic;

namespace WelvoTo.VelriRen.Client.Common.Model
{
    /// <summary>
    /// The "_info" object of a record: the service's named values about it (links, last update).
    /// </summary>
    public class Metadata : Dictionary<string, object>
    {
    }
}
