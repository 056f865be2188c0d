using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Project.Model
{
    /// <summary>
    /// Project Phase
    /// </summary>
    public class ProjectPhase
    {
        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }
        /// <summary>
        /// Gets or Sets ProjectId
        /// </summary>
        [JsonProperty(PropertyName = "projectId")]
        public int? ProjectId { get; set; }
        /// <summary>
        /// Gets or Sets Description
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }
        /// <summary>
        /// Gets or Sets Board
        /// </summary>
        [JsonProperty(PropertyName = "board")]
        public ProjectBoardReference Board { get; set; }
        /// <summary>
        /// Gets or Sets Status
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public PhaseStatusReference Status { get; set; }
        /// <summary>
        /// Gets or Sets Agreement
        /// </summary>
        [JsonProperty(PropertyName = "agreement")]
        public AgreementReference Agreement { get; set; }
        /// <summary>
        /// Gets or Sets Opportunity
        /// </summary>
        [JsonProperty(PropertyName = "opportunity")]
        public OpportunityReference Opportunity { get; set; }
        /// <summary>
        /// Gets or Sets ParentPhase
        /// </summary>
        [JsonProperty(PropertyName = "parentPhase")]
        public ProjectPhaseReference ParentPhase { get; set; }
        /// <summary>
        /// Gets or Sets WbsCode
        /// </summary>
        [JsonProperty(PropertyName = "wbsCode")]
        public string WbsCode { get; set; }
        /// <summary>
        /// Gets or Sets BillTime
        /// </summary>
        [JsonProperty(PropertyName = "billTime")]
        public BillTimeEnum? BillTime { get; set; }
        /// <summary>
        /// Gets or Sets BillExpenses
        /// </summary>
        [JsonProperty(PropertyName = "billExpenses")]
        public BillExpensesEnum? BillExpenses { get; set; }
        /// <summary>
        /// Gets or Sets BillProducts
        /// </summary>
        [JsonProperty(PropertyName = "billProducts")]
        public BillProductsEnum? BillProducts { get; set; }
        /// <summary>
        /// Gets or Sets MarkAsMilestoneFlag
        /// </summary>
        [JsonProperty(PropertyName = "markAsMilestoneFlag")]
        public bool? MarkAsMilestoneFlag { get; set; }
        /// <summary>
        /// Gets or Sets Notes
        /// </summary>
        [JsonProperty(PropertyName = "notes")]
        public string Notes { get; set; }
        /// <summary>
        /// Gets or Sets DeadlineDate
        /// </summary>
        [JsonProperty(PropertyName = "deadlineDate")]
        public DateTime? DeadlineDate { get; set; }
        /// <summary>
        /// Gets or Sets BillSeparatelyFlag
        /// </summary>
        [JsonProperty(PropertyName = "billSeparatelyFlag")]
        public bool? BillSeparatelyFlag { get; set; }
        /// <summary>
        /// Gets or Sets BillingMethod
        /// </summary>
        [JsonProperty(PropertyName = "billingMethod")]
        public BillingMethodEnum? BillingMethod { get; set; }
        /// <summary>
        /// Gets or Sets ScheduledHours
        /// </summary>
        [JsonProperty(PropertyName = "scheduledHours")]
        public double? ScheduledHours { get; set; }
        /// <summary>
        /// Gets or Sets ScheduledStart
        /// </summary>
        [JsonProperty(PropertyName = "scheduledStart")]
        public string ScheduledStart { get; set; }
        /// <summary>
        /// Gets or Sets ScheduledEnd
        /// </summary>
        [JsonProperty(PropertyName = "scheduledEnd")]
        public string ScheduledEnd { get; set; }
        /// <summary>
        /// Gets or Sets ActualHours
        /// </summary>
        [JsonProperty(PropertyName = "actualHours")]
        public double? ActualHours { get; set; }
        /// <summary>
        /// Gets or Sets ActualStart
        /// </summary>
        [JsonProperty(PropertyName = "actualStart")]
        public string ActualStart { get; set; }
        /// <summary>
        /// Gets or Sets ActualEnd
        /// </summary>
        [JsonProperty(PropertyName = "actualEnd")]
        public string ActualEnd { get; set; }
        /// <summary>
        /// Gets or Sets BudgetHours
        /// </summary>
        [JsonProperty(PropertyName = "budgetHours")]
        public double? BudgetHours { get; set; }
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
        /// Gets or Sets HourlyRate
        /// </summary>
        [JsonProperty(PropertyName = "hourlyRate")]
        public double? HourlyRate { get; set; }
        /// <summary>
        /// Gets or Sets BillingStartDate
        /// </summary>
        [JsonProperty(PropertyName = "billingStartDate")]
        public DateTime? BillingStartDate { get; set; }
        /// <summary>
        /// Gets or Sets BillPhaseClosedFlag
        /// </summary>
        [JsonProperty(PropertyName = "billPhaseClosedFlag")]
        public bool? BillPhaseClosedFlag { get; set; }
        /// <summary>
        /// Gets or Sets BillProjectClosedFlag
        /// </summary>
        [JsonProperty(PropertyName = "billProjectClosedFlag")]
        public bool? BillProjectClosedFlag { get; set; }
        /// <summary>
        /// Gets or Sets Downpayment
        /// </summary>
        [JsonProperty(PropertyName = "downpayment")]
        public double? Downpayment { get; set; }
        /// <summary>
        /// Gets or Sets PoNumber
        /// </summary>
        [JsonProperty(PropertyName = "poNumber")]
        public string PoNumber { get; set; }
        /// <summary>
        /// Gets or Sets PoAmount
        /// </summary>
        [JsonProperty(PropertyName = "poAmount")]
        public double? PoAmount { get; set; }
        /// <summary>
        /// Gets or Sets EstimatedTimeCost
        /// </summary>
        [JsonProperty(PropertyName = "estimatedTimeCost")]
        public double? EstimatedTimeCost { get; set; }
        /// <summary>
        /// Gets or Sets EstimatedExpenseCost
        /// </summary>
        [JsonProperty(PropertyName = "estimatedExpenseCost")]
        public double? EstimatedExpenseCost { get; set; }
        /// <summary>
        /// Gets or Sets EstimatedProductCost
        /// </summary>
        [JsonProperty(PropertyName = "estimatedProductCost")]
        public double? EstimatedProductCost { get; set; }
        /// <summary>
        /// Gets or Sets EstimatedTimeRevenue
        /// </summary>
        [JsonProperty(PropertyName = "estimatedTimeRevenue")]
        public double? EstimatedTimeRevenue { get; set; }
        /// <summary>
        /// Gets or Sets EstimatedExpenseRevenue
        /// </summary>
        [JsonProperty(PropertyName = "estimatedExpenseRevenue")]
        public double? EstimatedExpenseRevenue { get; set; }
        /// <summary>
        /// Gets or Sets EstimatedProductRevenue
        /// </summary>
        [JsonProperty(PropertyName = "estimatedProductRevenue")]
        public double? EstimatedProductRevenue { get; set; }
        /// <summary>
        /// Gets or Sets Info
        /// </summary>
        [JsonProperty(PropertyName = "_info")]
        public Metadata Info { get; set; }
        /// <summary>
        /// Serializes this phase as indented JSON using the same settings as the other models: enum
        /// names, the client's date format, and no null properties.
        /// </summary>
        public string ToJson()
        {
            var jsonSettings = new JsonSerializerSettings();
            // Without this converter the Bill and BillingMethod enums would be written as their
            // numbers (0 to 3) instead of names such as "Billable" or "FixedFee".
            jsonSettings.Converters.Add(new StringEnumConverter());
            // Applies only to the DateTime properties such as DeadlineDate and BillingStartDate.
            // ScheduledStart, ActualEnd and the other string-typed times are written exactly as
            // they are held.
            jsonSettings.Converters.Add(new IsoDateTimeConverter() { DateTimeFormat = ApiClient.DateFormat });
            jsonSettings.Formatting = Formatting.Indented;
            // Leaves out every unset nullable field, so a phase with only Description set
            // serializes to just that one property.
            jsonSettings.NullValueHandling = NullValueHandling.Ignore;
            return JsonConvert.SerializeObject(this, jsonSettings);
        }
        /// <summary>
        /// Gets or Sets BillTime
        /// </summary>
        public enum BillTimeEnum
        {

            /// <summary>
            /// Enum Billable for value: Billable
            /// </summary>
            Billable = 0,
            /// <summary>
            /// Enum DoNotBill for value: DoNotBill
            /// </summary>
            DoNotBill = 1,
            /// <summary>
            /// Enum NoCharge for value: NoCharge
            /// </summary>
            NoCharge = 2,
            /// <summary>
            /// Enum NoDefault for value: NoDefault
            /// </summary>
            NoDefault = 3
        }
        /// <summary>
        /// Gets or Sets BillExpenses
        /// </summary>
        public enum BillExpensesEnum
        {

            /// <summary>
            /// Enum Billable for value: Billable
            /// </summary>
            Billable = 0,
            /// <summary>
            /// Enum DoNotBill for value: DoNotBill
            /// </summary>
            DoNotBill = 1,
            /// <summary>
            /// Enum NoCharge for value: NoCharge
            /// </summary>
            NoCharge = 2,
            /// <summary>
            /// Enum NoDefault for value: NoDefault
            /// </summary>
            NoDefault = 3
        }
        /// <summary>
        /// Gets or Sets BillProducts
        /// </summary>
        public enum BillProductsEnum
        {

            /// <summary>
            /// Enum Billable for value: Billable
            /// </summary>
            Billable = 0,
            /// <summary>
            /// Enum DoNotBill for value: DoNotBill
            /// </summary>
            DoNotBill = 1,
            /// <summary>
            /// Enum NoCharge for value: NoCharge
            /// </summary>
            NoCharge = 2,
            /// <summary>
            /// Enum NoDefault for value: NoDefault
            /// </summary>
            NoDefault = 3
        }
        /// <summary>
        /// Gets or Sets BillingMethod
        /// </summary>
        public enum BillingMethodEnum
        {

            /// <summary>
            /// Enum ActualRates for value: ActualRates
            /// </summary>
            ActualRates = 0,
            /// <summary>
            /// Enum FixedFee for value: FixedFee
            /// </summary>
            FixedFee = 1,
            /// <summary>
            /// Enum NotToExceed for value: NotToExceed
            /// </summary>
            NotToExceed = 2,
            /// <summary>
            /// Enum OverrideRate for value: OverrideRate
            /// </summary>
            OverrideRate = 3
        }
    }
}
