using Newtonsoft.Json;

namespace WelvoTo.VelriRen.Client.Sales.Model
{
    /// <summary>
    /// The conversion of an opportunity to a sales order.
    /// </summary>
    public class OpportunityToSalesOrderConversion
    {

    }
}
