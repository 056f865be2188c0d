/*
 * Holds a product's picked and shipped quantities with the warehouse and bin they belong to, for
 * Newtonsoft.Json.
 */
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Procurement.Model
{
    /// <summary>
    /// The picked and shipped quantities of a product.
    /// </summary>
    public class ProductPickingShippingDetail
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        /// <summary>
        /// Both quantities are nullable whole numbers, so a missing JSON field stays null rather
        /// than becoming zero.
        /// </summary>
        [JsonProperty("pickedQuantity")]
        public int? PickedQuantity { get; set; }

        [JsonProperty("shippedQuantity")]
        public int? ShippedQuantity { get; set; }

        [JsonProperty("warehouse")]
        public WarehouseReference Warehouse { get; set; }

        [JsonProperty("warehouseBin")]
        public WarehouseBinReference WarehouseBin { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
