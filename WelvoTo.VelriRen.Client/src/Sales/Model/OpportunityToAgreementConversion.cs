using Newtonsoft.Json;

namespace WelvoTo.VelriRen.Client.Sales.Model
{
    /// <summary>
    /// The conversion of an opportunity to an agreement.
    /// </summary>
    public class OpportunityToAgreementConversion
    {

    }
}
