/*
 * Holds one purchase order line: id, description, line number, catalog product, quantity, unit of
 * measure and _info metadata.
 */
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Procurement.Model
{
    /// <summary>
    /// A line item of a purchase order.
    /// </summary>
    public class PurchaseOrderLineItem
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("lineNumber")]
        public int? LineNumber { get; set; }

        [JsonProperty("product")]
        public CatalogItem Product { get; set; }

        /// <summary>
        /// Quantity is a nullable double, so fractional amounts fit, unlike the whole-number ids
        /// and LineNumber.
        /// </summary>
        [JsonProperty("quantity")]
        public double? Quantity { get; set; }

        [JsonProperty("unitOfMeasure")]
        public UnitOfMeasureReference UnitOfMeasure { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
