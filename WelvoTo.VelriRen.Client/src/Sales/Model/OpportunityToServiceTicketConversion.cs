using Newtonsoft.Json;

namespace WelvoTo.VelriRen.Client.Sales.Model
{
    /// <summary>
    /// The conversion of an opportunity to a service ticket.
    /// </summary>
    public class OpportunityToServiceTicketConversion
    {

    }
}
