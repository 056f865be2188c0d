/*
 * Holds a purchase order's id, location, status text, billing terms, vendor company and _info
 * metadata for Newtonsoft.Json.
 */
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Procurement.Model
{
    /// <summary>
    /// A purchase order.
    /// </summary>
    public class PurchaseOrder
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("locationId")]
        public int? LocationId { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        /// <summary>
        /// Terms and VendorCompany are reference objects from the common model, not full records.
        /// </summary>
        [JsonProperty("terms")]
        public BillingTermsReference Terms { get; set; }

        [JsonProperty("vendorCompany")]
        public CompanyReference VendorCompany { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }
    }
}
