/*
 * Serves as the sales order body for OrdersApi. Its create call rejects an order whose Warehouse,
 * LocationId or Company is null, while Id and Info are not checked.
 */
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Sales.Model
{
    /// <summary>
    /// A sales order.
    /// </summary>
    public class Order
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("warehouse")]
        public WarehouseReference Warehouse { get; set; }

        [JsonProperty("locationId")]
        public int? LocationId { get; set; }

        [JsonProperty("company")]
        public CompanyReference Company { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
