using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using WelvoTo.VelriRen.Client;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Finance.Model
{
/// <summary>
/// Invoice
/// </summary>
public class Invoice
{
    /// <summary>
    /// Gets or Sets Id
    /// </summary>
    [JsonProperty(PropertyName = "id")]
    public int? Id { get; set; }

    /// <summary>
    /// Gets or Sets InvoiceNumber
    /// </summary>
    [JsonProperty(PropertyName = "invoiceNumber")]
    public string InvoiceNumber { get; set; }

    /// <summary>
    /// options: [Agreement, CreditMemo, DownPayment, Miscellaneous, Progress, Standard]
    /// </summary>
    /// <value>options: [Agreement, CreditMemo, DownPayment, Miscellaneous, Progress, Standard]</value>
    public enum TypeEnum
    {
        /// <summary>
        /// Enum Agreement for value: Agreement
        /// </summary>
        Agreement = 0,
        
        /// <summary>
        /// Enum CreditMemo for value: CreditMemo
        /// </summary>
        CreditMemo = 1,
        
        /// <summary>
        /// Enum DownPayment for value: DownPayment
        /// </summary>
        DownPayment = 2,
        
        /// <summary>
        /// Enum Miscellaneous for value: Miscellaneous
        /// </summary>
        Miscellaneous = 3,
        
        /// <summary>
        /// Enum Progress for value: Progress
        /// </summary>
        Progress = 4,
        
        /// <summary>
        /// Enum Standard for value: Standard
        /// </summary>
        Standard = 5
    }

    /// <summary>
    /// Gets or Sets Type
    /// </summary>
    [JsonProperty(PropertyName = "type")]
    public TypeEnum? Type { get; set; }

    /// <summary>
    /// Gets or Sets Status
    /// </summary>
    [JsonProperty(PropertyName = "status")]
    public BillingStatusReference Status { get; set; }

    /// <summary>
    /// Gets or Sets Company
    /// </summary>
    [JsonProperty(PropertyName = "company")]
    public CompanyReference Company { get; set; }

    /// <summary>
    /// Gets or Sets BillToCompany
    /// </summary>
    [JsonProperty(PropertyName = "billToCompany")]
    public CompanyReference BillToCompany { get; set; }

    /// <summary>
    /// Gets or Sets ShipToCompany
    /// </summary>
    [JsonProperty(PropertyName = "shipToCompany")]
    public CompanyReference ShipToCompany { get; set; }

    /// <summary>
    /// options: [All, Agreement, Project, ProjectPhase, SalesOrder, Ticket]
    /// </summary>
    /// <value>options: [All, Agreement, Project, ProjectPhase, SalesOrder, Ticket]</value>
    public enum ApplyToTypeEnum
    {
        /// <summary>
        /// Enum All for value: All
        /// </summary>
        All = 0,
        
        /// <summary>
        /// Enum Agreement for value: Agreement
        /// </summary>
        Agreement = 1,
        
        /// <summary>
        /// Enum Project for value: Project
        /// </summary>
        Project = 2,
        
        /// <summary>
        /// Enum ProjectPhase for value: ProjectPhase
        /// </summary>
        ProjectPhase = 3,
        
        /// <summary>
        /// Enum SalesOrder for value: SalesOrder
        /// </summary>
        SalesOrder = 4,
        
        /// <summary>
        /// Enum Ticket for value: Ticket
        /// </summary>
        Ticket = 5
    }

    /// <summary>
    /// Gets or Sets ApplyToType
    /// </summary>
    [JsonProperty(PropertyName = "applyToType")]
    public ApplyToTypeEnum? ApplyToType { get; set; }

    /// <summary>
    /// Gets or Sets ApplyToId
    /// </summary>
    [JsonProperty(PropertyName = "applyToId")]
    public int? ApplyToId { get; set; }

    /// <summary>
    /// Gets or Sets Attention
    /// </summary>
    [JsonProperty(PropertyName = "attention")]
    public string Attention { get; set; }

    /// <summary>
    /// Gets or Sets BillingSite
    /// </summary>
    [JsonProperty(PropertyName = "billingSite")]
    public SiteReference BillingSite { get; set; }

    /// <summary>
    /// Gets or Sets ShippingSite
    /// </summary>
    [JsonProperty(PropertyName = "shippingSite")]
    public SiteReference ShippingSite { get; set; }

    /// <summary>
    /// Gets or Sets BillingTerms
    /// </summary>
    [JsonProperty(PropertyName = "billingTerms")]
    public BillingTermsReference BillingTerms { get; set; }

    /// <summary>
    /// Gets or Sets Reference
    /// </summary>
    [JsonProperty(PropertyName = "reference")]
    public string Reference { get; set; }

    /// <summary>
    /// Gets or Sets CustomerPO
    /// </summary>
    [JsonProperty(PropertyName = "customerPO")]
    public string CustomerPO { get; set; }

    /// <summary>
    /// Gets or Sets TemplateSetupId
    /// </summary>
    [JsonProperty(PropertyName = "templateSetupId")]
    public int? TemplateSetupId { get; set; }

    /// <summary>
    /// Gets or Sets EmailTemplateId
    /// </summary>
    [JsonProperty(PropertyName = "emailTemplateId")]
    public int? EmailTemplateId { get; set; }

    /// <summary>
    /// Gets or Sets AddToBatchEmailList
    /// </summary>
    [JsonProperty(PropertyName = "addToBatchEmailList")]
    public bool? AddToBatchEmailList { get; set; }

    /// <summary>
    /// Gets or Sets Date
    /// </summary>
    [JsonProperty(PropertyName = "date")]
    public DateTime? Date { get; set; }

    /// <summary>
    /// Gets or Sets RestrictDownpaymentFlag
    /// </summary>
    [JsonProperty(PropertyName = "restrictDownpaymentFlag")]
    public bool? RestrictDownpaymentFlag { get; set; }

    /// <summary>
    /// Gets or Sets LocationId
    /// </summary>
    [JsonProperty(PropertyName = "locationId")]
    public int? LocationId { get; set; }

    /// <summary>
    /// Gets or Sets DepartmentId
    /// </summary>
    [JsonProperty(PropertyName = "departmentId")]
    public int? DepartmentId { get; set; }

    /// <summary>
    /// Gets or Sets TerritoryId
    /// </summary>
    [JsonProperty(PropertyName = "territoryId")]
    public int? TerritoryId { get; set; }

    /// <summary>
    /// Gets or Sets TopComment
    /// </summary>
    [JsonProperty(PropertyName = "topComment")]
    public string TopComment { get; set; }

    /// <summary>
    /// Gets or Sets BottomComment
    /// </summary>
    [JsonProperty(PropertyName = "bottomComment")]
    public string BottomComment { get; set; }

    /// <summary>
    /// Gets or Sets TaxableFlag
    /// </summary>
    [JsonProperty(PropertyName = "taxableFlag")]
    public bool? TaxableFlag { get; set; }

    /// <summary>
    /// Gets or Sets TaxCode
    /// </summary>
    [JsonProperty(PropertyName = "taxCode")]
    public TaxCodeReference TaxCode { get; set; }

    /// <summary>
    /// Gets or Sets InternalNotes
    /// </summary>
    [JsonProperty(PropertyName = "internalNotes")]
    public string InternalNotes { get; set; }

    /// <summary>
    /// Gets or Sets DownpaymentPreviouslyTaxedFlag
    /// </summary>
    [JsonProperty(PropertyName = "downpaymentPreviouslyTaxedFlag")]
    public bool? DownpaymentPreviouslyTaxedFlag { get; set; }

    /// <summary>
    /// Gets or Sets ServiceTotal
    /// </summary>
    [JsonProperty(PropertyName = "serviceTotal")]
    public double? ServiceTotal { get; set; }

    /// <summary>
    /// Gets or Sets DueDate
    /// </summary>
    [JsonProperty(PropertyName = "dueDate")]
    public DateTime? DueDate { get; set; }

    /// <summary>
    /// Gets or Sets ExpenseTotal
    /// </summary>
    [JsonProperty(PropertyName = "expenseTotal")]
    public double? ExpenseTotal { get; set; }

    /// <summary>
    /// Gets or Sets ProductTotal
    /// </summary>
    [JsonProperty(PropertyName = "productTotal")]
    public double? ProductTotal { get; set; }

    /// <summary>
    /// Gets or Sets PreviousProgressApplied
    /// </summary>
    [JsonProperty(PropertyName = "previousProgressApplied")]
    public double? PreviousProgressApplied { get; set; }

    /// <summary>
    /// Gets or Sets ServiceAdjustmentAmount
    /// </summary>
    [JsonProperty(PropertyName = "serviceAdjustmentAmount")]
    public double? ServiceAdjustmentAmount { get; set; }

    /// <summary>
    /// Gets or Sets AgreementAmount
    /// </summary>
    [JsonProperty(PropertyName = "agreementAmount")]
    public double? AgreementAmount { get; set; }

    /// <summary>
    /// Gets or Sets DownpaymentApplied
    /// </summary>
    [JsonProperty(PropertyName = "downpaymentApplied")]
    public double? DownpaymentApplied { get; set; }

    /// <summary>
    /// Gets or Sets Subtotal
    /// </summary>
    [JsonProperty(PropertyName = "subtotal")]
    public double? Subtotal { get; set; }

    /// <summary>
    /// Gets or Sets Total
    /// </summary>
    [JsonProperty(PropertyName = "total")]
    public double? Total { get; set; }

    /// <summary>
    /// Gets or Sets RemainingDownpayment
    /// </summary>
    [JsonProperty(PropertyName = "remainingDownpayment")]
    public double? RemainingDownpayment { get; set; }

    /// <summary>
    /// Gets or Sets SalesTax
    /// </summary>
    [JsonProperty(PropertyName = "salesTax")]
    public double? SalesTax { get; set; }

    /// <summary>
    /// Gets or Sets AdjustmentReason
    /// </summary>
    [JsonProperty(PropertyName = "adjustmentReason")]
    public string AdjustmentReason { get; set; }

    /// <summary>
    /// Gets or Sets AdjustedBy
    /// </summary>
    [JsonProperty(PropertyName = "adjustedBy")]
    public string AdjustedBy { get; set; }

    /// <summary>
    /// Gets or Sets Payments
    /// </summary>
    [JsonProperty(PropertyName = "payments")]
    public double? Payments { get; set; }

    /// <summary>
    /// Gets or Sets Credits
    /// </summary>
    [JsonProperty(PropertyName = "credits")]
    public double? Credits { get; set; }

    /// <summary>
    /// Gets or Sets Balance
    /// </summary>
    [JsonProperty(PropertyName = "balance")]
    public double? Balance { get; set; }

    /// <summary>
    /// Gets or Sets SpecialInvoiceFlag
    /// </summary>
    [JsonProperty(PropertyName = "specialInvoiceFlag")]
    public bool? SpecialInvoiceFlag { get; set; }

  /// <summary>
  /// Get the JSON string presentation of the object
  /// </summary>
  /// <returns>JSON string presentation of the object</returns>
  public string ToJson()
  {
    // A fresh settings object is built on every call, so nothing set here is shared between calls
    // or leaks into other serializations. All four finance models build their settings the same
    // way; keep them in step if one changes.
    JsonSerializerSettings settings = new JsonSerializerSettings();
    // Indented output puts each property on its own line. It is meant for reading and logging; the
    // indentation adds no meaning to the JSON.
    settings.Formatting = Formatting.Indented;
    // Enums are written by member name, so a Type of CreditMemo comes out as "type": "CreditMemo"
    // instead of "type": 1. The numbers given to the enum members therefore never reach the JSON,
    // but renaming a member changes the string that is sent.
    settings.Converters.Add(new StringEnumConverter());
    // Properties left null are dropped from the output. This is why every value-type property here
    // is nullable: an unset ApplyToId vanishes, where a plain int would be written as 0. The rule
    // covers only null. An empty string, false or 0.0 that has been set is still written, so a
    // RestrictDownpaymentFlag set to false appears as "restrictDownpaymentFlag": false. Reference
    // properties such as Company or TaxCode are dropped as a whole when null.
    settings.NullValueHandling = NullValueHandling.Ignore;
    // Date and DueDate are written as strings using ApiClient.DateFormat, the format shared with
    // the rest of the client. A null date is already left out by the null rule above, so the
    // converter only sees dates that are set. The two converters handle different types, so the
    // order they are added in does not change the result.
    settings.Converters.Add(new IsoDateTimeConverter { DateTimeFormat = ApiClient.DateFormat });

    // Property names come from the JsonProperty attributes, so Subtotal is written as "subtotal".
    // Whole-number doubles keep a decimal point: a Total of 250 is written as "total": 250.0.
    return JsonConvert.SerializeObject(this, settings);
  }
}
}
