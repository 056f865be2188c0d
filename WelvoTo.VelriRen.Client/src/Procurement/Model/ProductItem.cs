/*
 * Holds a product line's id, billable option, catalog item, charge target and _info metadata for
 * Newtonsoft.Json.
 */
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Procurement.Model
{
    /// <summary>
    /// A product on a ticket, project, opportunity or sales order.
    /// </summary>
    public class ProductItem
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("billableOption")]
        public string BillableOption { get; set; }

        [JsonProperty("catalogItem")]
        public CatalogItem CatalogItem { get; set; }

        /// <summary>
        /// The charge target is a pair: ChargeToId holds the number and ChargeToType, as text,
        /// holds the kind of record it belongs to.
        /// </summary>
        [JsonProperty("chargeToId")]
        public int? ChargeToId { get; set; }

        [JsonProperty("chargeToType")]
        public string ChargeToType { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
