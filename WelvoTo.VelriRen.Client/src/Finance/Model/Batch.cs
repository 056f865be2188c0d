using System;
using System.Net.Http;
using WelvoTo.VelriRen.Client.Common.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace WelvoTo.VelriRen.Client.Finance.Model
{
    /// <summary>
    /// Billing batch request and result. The six included and excluded id lists select invoices,
    /// expenses and products. ThruDate and TransactionsClosedDate are dates, and SummarizeInvoices
    /// is an integer, not a flag.
    /// </summary>
    public class Batch
    {

        /// <summary>
        /// Gets or Sets ThruDate
        /// </summary>
        [JsonProperty(PropertyName = "thruDate")]
        public DateTime? ThruDate { get; set; }

        /// <summary>
        /// Gets or Sets TransactionsClosedDate
        /// </summary>
        [JsonProperty(PropertyName = "transactionsClosedDate")]
        public DateTime? TransactionsClosedDate { get; set; }

        /// <summary>
        /// Gets or Sets LocationId
        /// </summary>
        [JsonProperty(PropertyName = "locationId")]
        public int? LocationId { get; set; }

        /// <summary>
        /// Gets or Sets SummarizeInvoices
        /// </summary>
        [JsonProperty(PropertyName = "summarizeInvoices")]
        public int? SummarizeInvoices { get; set; }

        /// <summary>
        /// Gets or Sets IncludedInvoiceIds
        /// </summary>
        [JsonProperty(PropertyName = "includedInvoiceIds")]
        public System.Collections.Generic.IList<int> IncludedInvoiceIds { get; set; }

        /// <summary>
        /// Gets or Sets IncludedExpenseIds
        /// </summary>
        [JsonProperty(PropertyName = "includedExpenseIds")]
        public System.Collections.Generic.IList<int> IncludedExpenseIds { get; set; }

        /// <summary>
        /// Gets or Sets IncludedProductIds
        /// </summary>
        [JsonProperty(PropertyName = "includedProductIds")]
        public System.Collections.Generic.IList<int> IncludedProductIds { get; set; }

        /// <summary>
        /// Gets or Sets ExcludedInvoiceIds
        /// </summary>
        [JsonProperty(PropertyName = "excludedInvoiceIds")]
        public System.Collections.Generic.IList<int> ExcludedInvoiceIds { get; set; }

        /// <summary>
        /// Gets or Sets ExcludedExpenseIds
        /// </summary>
        [JsonProperty(PropertyName = "excludedExpenseIds")]
        public System.Collections.Generic.IList<int> ExcludedExpenseIds { get; set; }

        /// <summary>
        /// Gets or Sets ExcludedProductIds
        /// </summary>
        [JsonProperty(PropertyName = "excludedProductIds")]
        public System.Collections.Generic.IList<int> ExcludedProductIds { get; set; }

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }

        /// <summary>
        /// Gets or Sets BatchIdentifier
        /// </summary>
        [JsonProperty(PropertyName = "batchIdentifier")]
        public string BatchIdentifier { get; set; }

        /// <summary>
        /// Gets or Sets ExportInvoicesFlag
        /// </summary>
        [JsonProperty(PropertyName = "exportInvoicesFlag")]
        public bool? ExportInvoicesFlag { get; set; }

        /// <summary>
        /// Gets or Sets ExportExpensesFlag
        /// </summary>
        [JsonProperty(PropertyName = "exportExpensesFlag")]
        public bool? ExportExpensesFlag { get; set; }

        /// <summary>
        /// Gets or Sets ExportProductsFlag
        /// </summary>
        [JsonProperty(PropertyName = "exportProductsFlag")]
        public bool? ExportProductsFlag { get; set; }

        /// <summary>
        /// Gets or Sets ClosedFlag
        /// </summary>
        [JsonProperty(PropertyName = "closedFlag")]
        public bool? ClosedFlag { get; set; }

        /// <summary>
        /// Gets or Sets Info
        /// </summary>
        [JsonProperty(PropertyName = "_info")]
        public Metadata Info { get; set; }
        /// <summary>
        /// Returns the JSON representation of the object
        /// </summary>
        /// <returns>JSON representation of the object</returns>
        public string ToJson()
        {
            // A null id list is left out entirely, while an empty list is still written as []. So
            // "not set" and "none" reach the service differently. ThruDate and
            // TransactionsClosedDate use the ApiClient.DateFormat pattern.
            var settings = new JsonSerializerSettings();
            settings.Formatting = Formatting.Indented;
            settings.NullValueHandling = NullValueHandling.Ignore;
            settings.Converters.Add(new StringEnumConverter());
            settings.Converters.Add(new IsoDateTimeConverter {DateTimeFormat = ApiClient.DateFormat});
            return JsonConvert.SerializeObject(this, settings);
        }
    }
}
