using System;
using System.Net.Http;
using System.Runtime.Serialization;
using WelvoTo.VelriRen.Client.Common.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace WelvoTo.VelriRen.Client.Finance.Model
{
    /// <summary>
    /// Finance agreement type as exchanged with the service. Every value property is nullable, so a
    /// field left unset is dropped from ToJson output rather than sent as a default such as 0 or
    /// false. The nested enums are written by their EnumMember value where one is set, otherwise by
    /// name, so renaming a member without one changes the JSON text, while reordering them does
    /// not. Several enums here (BillTime, BillExpenses, BillProducts) share member names but are
    /// separate types and cannot be assigned to one another.
    /// </summary>
    public class AgreementType
    {

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// Agreement # Format Options
        /// </summary>
        /// <value>Agreement # Format Options</value>
        public enum PrefixSuffixOptionEnum
        {
            /// <summary>
            /// Enum Prefix for value: Prefix
            /// </summary>
            Prefix = 0,

            /// <summary>
            /// Enum Suffix for value: Suffix
            /// </summary>
            Suffix = 1
        }

        /// <summary>
        /// Agreement # Format Options
        /// </summary>
        /// <value>Agreement # Format Options</value>
        [JsonProperty(PropertyName = "prefixSuffixOption")]
        public PrefixSuffixOptionEnum? PrefixSuffixOption { get; set; }

        /// <summary>
        /// Gets or Sets DefaultFlag
        /// </summary>
        [JsonProperty(PropertyName = "defaultFlag")]
        public bool? DefaultFlag { get; set; }

        /// <summary>
        /// Gets or Sets InactiveFlag
        /// </summary>
        [JsonProperty(PropertyName = "inactiveFlag")]
        public bool? InactiveFlag { get; set; }

        /// <summary>
        /// Gets or Sets PrePaymentFlag
        /// </summary>
        [JsonProperty(PropertyName = "prePaymentFlag")]
        public bool? PrePaymentFlag { get; set; }

        /// <summary>
        /// Gets or Sets InvoicePreSuffix
        /// </summary>
        [JsonProperty(PropertyName = "invoicePreSuffix")]
        public string InvoicePreSuffix { get; set; }

        /// <summary>
        /// Gets or Sets LocationId
        /// </summary>
        [JsonProperty(PropertyName = "locationId")]
        public int? LocationId { get; set; }

        /// <summary>
        /// Gets or Sets BusinessUnitId
        /// </summary>
        [JsonProperty(PropertyName = "businessUnitId")]
        public int? BusinessUnitId { get; set; }

        /// <summary>
        /// Gets or Sets RestrictLocationFlag
        /// </summary>
        [JsonProperty(PropertyName = "restrictLocationFlag")]
        public bool? RestrictLocationFlag { get; set; }

        /// <summary>
        /// Gets or Sets RestrictDepartmentFlag
        /// </summary>
        [JsonProperty(PropertyName = "restrictDepartmentFlag")]
        public bool? RestrictDepartmentFlag { get; set; }

        /// <summary>
        /// Gets or Sets SlaId
        /// </summary>
        [JsonProperty(PropertyName = "slaId")]
        public int? SlaId { get; set; }

        /// <summary>
        /// Application Units Options
        /// </summary>
        /// <value>Application Units Options</value>
        public enum ApplicationUnitsEnum
        {
            /// <summary>
            /// Enum Amount for value: Amount
            /// </summary>
            Amount = 0,

            /// <summary>
            /// Enum Hours for value: Hours
            /// </summary>
            Hours = 1,

            /// <summary>
            /// Enum Incidents for value: Incidents
            /// </summary>
            Incidents = 2
        }

        /// <summary>
        /// Application Units Options
        /// </summary>
        /// <value>Application Units Options</value>
        [JsonProperty(PropertyName = "applicationUnits")]
        public ApplicationUnitsEnum? ApplicationUnits { get; set; }

        /// <summary>
        /// Gets or Sets ApplicationLimit
        /// </summary>
        [JsonProperty(PropertyName = "applicationLimit")]
        public double? ApplicationLimit { get; set; }

        /// <summary>
        /// Available Units Options
        /// </summary>
        /// <value>Available Units Options</value>
        public enum ApplicationCycleEnum
        {
            /// <summary>
            /// Enum Contract2Weeks for value: Contract 2 Weeks
            /// </summary>
            [EnumMember(Value = "Contract 2 Weeks")]
            Contract2Weeks = 0,

            /// <summary>
            /// Enum Contract4Weeks for value: Contract 4 Weeks
            /// </summary>
            [EnumMember(Value = "Contract 4 Weeks")]
            Contract4Weeks = 1,

            /// <summary>
            /// Enum ContractYear for value: Contract Year
            /// </summary>
            [EnumMember(Value = "Contract Year")]
            ContractYear = 2,

            /// <summary>
            /// Enum CalendarMonth for value: Calendar Month
            /// </summary>
            [EnumMember(Value = "Calendar Month")]
            CalendarMonth = 3,

            /// <summary>
            /// Enum CalendarQuarter for value: Calendar Quarter
            /// </summary>
            [EnumMember(Value = "Calendar Quarter")]
            CalendarQuarter = 4,

            /// <summary>
            /// Enum CalendarWeek for value: Calendar Week
            /// </summary>
            [EnumMember(Value = "Calendar Week")]
            CalendarWeek = 5,

            /// <summary>
            /// Enum ContractQuarter for value: Contract Quarter
            /// </summary>
            [EnumMember(Value = "Contract Quarter")]
            ContractQuarter = 6,

            /// <summary>
            /// Enum CalendarYear for value: Calendar Year
            /// </summary>
            [EnumMember(Value = "Calendar Year")]
            CalendarYear = 7
        }

        /// <summary>
        /// Available Units Options
        /// </summary>
        /// <value>Available Units Options</value>
        [JsonProperty(PropertyName = "applicationCycle")]
        public ApplicationCycleEnum? ApplicationCycle { get; set; }

        /// <summary>
        /// Gets or Sets ApplicationUnlimitedFlag
        /// </summary>
        [JsonProperty(PropertyName = "applicationUnlimitedFlag")]
        public bool? ApplicationUnlimitedFlag { get; set; }

        /// <summary>
        /// Gets or Sets OneTimeFlag
        /// </summary>
        [JsonProperty(PropertyName = "oneTimeFlag")]
        public bool? OneTimeFlag { get; set; }

        /// <summary>
        /// Gets or Sets CoverAgreementTimeFlag
        /// </summary>
        [JsonProperty(PropertyName = "coverAgreementTimeFlag")]
        public bool? CoverAgreementTimeFlag { get; set; }

        /// <summary>
        /// Gets or Sets CoverAgreementProductFlag
        /// </summary>
        [JsonProperty(PropertyName = "coverAgreementProductFlag")]
        public bool? CoverAgreementProductFlag { get; set; }

        /// <summary>
        /// Gets or Sets CoverAgreementExpenseFlag
        /// </summary>
        [JsonProperty(PropertyName = "coverAgreementExpenseFlag")]
        public bool? CoverAgreementExpenseFlag { get; set; }

        /// <summary>
        /// Gets or Sets CoverSalesTaxFlag
        /// </summary>
        [JsonProperty(PropertyName = "coverSalesTaxFlag")]
        public bool? CoverSalesTaxFlag { get; set; }

        /// <summary>
        /// Gets or Sets CarryOverUnusedFlag
        /// </summary>
        [JsonProperty(PropertyName = "carryOverUnusedFlag")]
        public bool? CarryOverUnusedFlag { get; set; }

        /// <summary>
        /// Gets or Sets AllowOverrunsFlag
        /// </summary>
        [JsonProperty(PropertyName = "allowOverrunsFlag")]
        public bool? AllowOverrunsFlag { get; set; }

        /// <summary>
        /// Gets or Sets ExpiredDays
        /// </summary>
        [JsonProperty(PropertyName = "expiredDays")]
        public int? ExpiredDays { get; set; }

        /// <summary>
        /// Gets or Sets Limit
        /// </summary>
        [JsonProperty(PropertyName = "limit")]
        public int? Limit { get; set; }

        /// <summary>
        /// Gets or Sets ExpireWhenZero
        /// </summary>
        [JsonProperty(PropertyName = "expireWhenZero")]
        public bool? ExpireWhenZero { get; set; }

        /// <summary>
        /// Gets or Sets ChargeToFirmFlag
        /// </summary>
        [JsonProperty(PropertyName = "chargeToFirmFlag")]
        public bool? ChargeToFirmFlag { get; set; }

        /// <summary>
        /// Employee Comp Rate
        /// </summary>
        /// <value>Employee Comp Rate</value>
        public enum EmployeeCompRateEnum
        {
            /// <summary>
            /// Enum Actual for value: Actual
            /// </summary>
            Actual = 0,

            /// <summary>
            /// Enum Hourly for value: Hourly
            /// </summary>
            Hourly = 1
        }

        /// <summary>
        /// Employee Comp Rate
        /// </summary>
        /// <value>Employee Comp Rate</value>
        [JsonProperty(PropertyName = "employeeCompRate")]
        public EmployeeCompRateEnum? EmployeeCompRate { get; set; }

        /// <summary>
        /// Not Exceeding Options
        /// </summary>
        /// <value>Not Exceeding Options</value>
        public enum EmployeeCompNotExceedEnum
        {
            /// <summary>
            /// Enum Billing for value: Billing
            /// </summary>
            Billing = 0,

            /// <summary>
            /// Enum Percent for value: Percent
            /// </summary>
            Percent = 1,

            /// <summary>
            /// Enum Amount for value: Amount
            /// </summary>
            Amount = 2
        }

        /// <summary>
        /// Not Exceeding Options
        /// </summary>
        /// <value>Not Exceeding Options</value>
        [JsonProperty(PropertyName = "employeeCompNotExceed")]
        public EmployeeCompNotExceedEnum? EmployeeCompNotExceed { get; set; }

        /// <summary>
        /// Gets or Sets CompHourlyRate
        /// </summary>
        [JsonProperty(PropertyName = "compHourlyRate")]
        public double? CompHourlyRate { get; set; }

        /// <summary>
        /// Gets or Sets CompLimitAmount
        /// </summary>
        [JsonProperty(PropertyName = "compLimitAmount")]
        public double? CompLimitAmount { get; set; }

        /// <summary>
        /// Gets or Sets BillCycleId
        /// </summary>
        [JsonProperty(PropertyName = "billCycleId")]
        public int? BillCycleId { get; set; }

        /// <summary>
        /// Gets or Sets BillOneTimeFlag
        /// </summary>
        [JsonProperty(PropertyName = "billOneTimeFlag")]
        public bool? BillOneTimeFlag { get; set; }

        /// <summary>
        /// Gets or Sets BillTermsId
        /// </summary>
        [JsonProperty(PropertyName = "billTermsId")]
        public int? BillTermsId { get; set; }

        /// <summary>
        /// Invoicing Cycle Options
        /// </summary>
        /// <value>Invoicing Cycle Options</value>
        public enum InvoicingCycleEnum
        {
            /// <summary>
            /// Enum CalendarYear for value: Calendar Year
            /// </summary>
            [EnumMember(Value = "Calendar Year")]
            CalendarYear = 0,

            /// <summary>
            /// Enum ContractYear for value: Contract Year
            /// </summary>
            [EnumMember(Value = "Contract Year")]
            ContractYear = 1
        }

        /// <summary>
        /// Invoicing Cycle Options
        /// </summary>
        /// <value>Invoicing Cycle Options</value>
        [JsonProperty(PropertyName = "invoicingCycle")]
        public InvoicingCycleEnum? InvoicingCycle { get; set; }

        /// <summary>
        /// Gets or Sets BillAmount
        /// </summary>
        [JsonProperty(PropertyName = "billAmount")]
        public double? BillAmount { get; set; }

        /// <summary>
        /// Gets or Sets TaxableFlag
        /// </summary>
        [JsonProperty(PropertyName = "taxableFlag")]
        public bool? TaxableFlag { get; set; }

        /// <summary>
        /// Gets or Sets RestrictDownPaymentFlag
        /// </summary>
        [JsonProperty(PropertyName = "restrictDownPaymentFlag")]
        public bool? RestrictDownPaymentFlag { get; set; }

        /// <summary>
        /// Gets or Sets InvoiceDescription
        /// </summary>
        [JsonProperty(PropertyName = "invoiceDescription")]
        public string InvoiceDescription { get; set; }

        /// <summary>
        /// Gets or Sets TopCommentFlag
        /// </summary>
        [JsonProperty(PropertyName = "topCommentFlag")]
        public bool? TopCommentFlag { get; set; }

        /// <summary>
        /// Gets or Sets BottomCommentFlag
        /// </summary>
        [JsonProperty(PropertyName = "bottomCommentFlag")]
        public bool? BottomCommentFlag { get; set; }

        /// <summary>
        /// Gets or Sets WorkRole
        /// </summary>
        [JsonProperty(PropertyName = "workRole")]
        public WorkRoleReference WorkRole { get; set; }

        /// <summary>
        /// Gets or Sets WorkType
        /// </summary>
        [JsonProperty(PropertyName = "workType")]
        public WorkTypeReference WorkType { get; set; }

        /// <summary>
        /// Gets or Sets ProjectTypeId
        /// </summary>
        [JsonProperty(PropertyName = "projectTypeId")]
        public int? ProjectTypeId { get; set; }

        /// <summary>
        /// Gets or Sets InvoiceTemplateSetupId
        /// </summary>
        [JsonProperty(PropertyName = "invoiceTemplateSetupId")]
        public int? InvoiceTemplateSetupId { get; set; }

        /// <summary>
        /// Bill Time Options
        /// </summary>
        /// <value>Bill Time Options</value>
        public enum BillTimeEnum
        {
            /// <summary>
            /// Enum Billable for value: Billable
            /// </summary>
            Billable = 0,

            /// <summary>
            /// Enum DoNotBill for value: Do_Not_Bill
            /// </summary>
            [EnumMember(Value = "Do_Not_Bill")]
            DoNotBill = 1,

            /// <summary>
            /// Enum NoCharge for value: No_Charge
            /// </summary>
            [EnumMember(Value = "No_Charge")]
            NoCharge = 2,

            /// <summary>
            /// Enum NoDefault for value: No_Default
            /// </summary>
            [EnumMember(Value = "No_Default")]
            NoDefault = 3
        }

        /// <summary>
        /// Bill Time Options
        /// </summary>
        /// <value>Bill Time Options</value>
        [JsonProperty(PropertyName = "billTime")]
        public BillTimeEnum? BillTime { get; set; }

        /// <summary>
        /// Bill Expenses Options
        /// </summary>
        /// <value>Bill Expenses Options</value>
        public enum BillExpensesEnum
        {
            /// <summary>
            /// Enum Billable for value: Billable
            /// </summary>
            Billable = 0,

            /// <summary>
            /// Enum DoNotBill for value: Do_Not_Bill
            /// </summary>
            [EnumMember(Value = "Do_Not_Bill")]
            DoNotBill = 1,

            /// <summary>
            /// Enum NoCharge for value: No_Charge
            /// </summary>
            [EnumMember(Value = "No_Charge")]
            NoCharge = 2,

            /// <summary>
            /// Enum NoDefault for value: No_Default
            /// </summary>
            [EnumMember(Value = "No_Default")]
            NoDefault = 3
        }

        /// <summary>
        /// Bill Expenses Options
        /// </summary>
        /// <value>Bill Expenses Options</value>
        [JsonProperty(PropertyName = "billExpenses")]
        public BillExpensesEnum? BillExpenses { get; set; }

        /// <summary>
        /// Bill Product Options
        /// </summary>
        /// <value>Bill Product Options</value>
        public enum BillProductsEnum
        {
            /// <summary>
            /// Enum Billable for value: Billable
            /// </summary>
            Billable = 0,

            /// <summary>
            /// Enum DoNotBill for value: Do_Not_Bill
            /// </summary>
            [EnumMember(Value = "Do_Not_Bill")]
            DoNotBill = 1,

            /// <summary>
            /// Enum NoCharge for value: No_Charge
            /// </summary>
            [EnumMember(Value = "No_Charge")]
            NoCharge = 2,

            /// <summary>
            /// Enum NoDefault for value: No_Default
            /// </summary>
            [EnumMember(Value = "No_Default")]
            NoDefault = 3
        }

        /// <summary>
        /// Bill Product Options
        /// </summary>
        /// <value>Bill Product Options</value>
        [JsonProperty(PropertyName = "billProducts")]
        public BillProductsEnum? BillProducts { get; set; }

        /// <summary>
        /// Gets or Sets BillableTimeInvoiceFlag
        /// </summary>
        [JsonProperty(PropertyName = "billableTimeInvoiceFlag")]
        public bool? BillableTimeInvoiceFlag { get; set; }

        /// <summary>
        /// Gets or Sets BillableExpenseInvoiceFlag
        /// </summary>
        [JsonProperty(PropertyName = "billableExpenseInvoiceFlag")]
        public bool? BillableExpenseInvoiceFlag { get; set; }

        /// <summary>
        /// Gets or Sets BillableProductInvoiceFlag
        /// </summary>
        [JsonProperty(PropertyName = "billableProductInvoiceFlag")]
        public bool? BillableProductInvoiceFlag { get; set; }

        /// <summary>
        /// Gets or Sets CopyWorkRolesFlag
        /// </summary>
        [JsonProperty(PropertyName = "copyWorkRolesFlag")]
        public bool? CopyWorkRolesFlag { get; set; }

        /// <summary>
        /// Gets or Sets CopyWorkTypesFlag
        /// </summary>
        [JsonProperty(PropertyName = "copyWorkTypesFlag")]
        public bool? CopyWorkTypesFlag { get; set; }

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
            // Settings are built fresh on each call, so no serializer state is shared between
            // objects or threads. Because NullValueHandling.Ignore drops every null property, the
            // output holds only the fields that were set. For example, an object with only Name
            // and DefaultFlag set gives a two-member object. The Info metadata under "_info" is
            // likewise omitted when null.
            var settings = new JsonSerializerSettings();
            settings.Formatting = Formatting.Indented;
            settings.NullValueHandling = NullValueHandling.Ignore;
            // StringEnumConverter writes the EnumMember value where set, for example "Do_Not_Bill"
            // or "Contract 2 Weeks", otherwise the C# member name, instead of the underlying number
            // such as 1 or 0. Without it, the numeric values would be sent.
            settings.Converters.Add(new StringEnumConverter());
            // DateTime values are written using the ApiClient.DateFormat pattern. This converter
            // only affects the DateTime properties of referenced objects here, since this class
            // has none of its own.
            settings.Converters.Add(new IsoDateTimeConverter {DateTimeFormat = ApiClient.DateFormat});
            return JsonConvert.SerializeObject(this, settings);
        }
    }
}
