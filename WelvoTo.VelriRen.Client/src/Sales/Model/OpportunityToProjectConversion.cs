using Newtonsoft.Json;

namespace WelvoTo.VelriRen.Client.Sales.Model
{
    /// <summary>
    /// The conversion of an opportunity to a project.
    /// </summary>
    public class OpportunityToProjectConversion
    {

    }
}
