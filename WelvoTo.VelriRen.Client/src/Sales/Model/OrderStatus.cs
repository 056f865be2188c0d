/*
 * Is the body OrderStatusesApi posts and puts: a nullable id and _info metadata under their JSON
 * names.
 */
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Sales.Model
{
    /// <summary>
    /// A sales order status.
    /// </summary>
    public class OrderStatus
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
