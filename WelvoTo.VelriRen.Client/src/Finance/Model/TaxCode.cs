using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using WelvoTo.VelriRen.Client;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Finance.Model
{
/// <summary>
/// TaxCode
/// </summary>
public class TaxCode
{
    /// <summary>
    /// Gets or Sets Id
    /// </summary>
    [JsonProperty(PropertyName = "id")]
    public int? Id { get; set; }

    /// <summary>
    /// Gets or Sets Identifier
    /// </summary>
    [JsonProperty(PropertyName = "identifier")]
    public string Identifier { get; set; }

    /// <summary>
    /// Gets or Sets Description
    /// </summary>
    [JsonProperty(PropertyName = "description")]
    public string Description { get; set; }

    /// <summary>
    /// Gets or Sets InvoiceCaption
    /// </summary>
    [JsonProperty(PropertyName = "invoiceCaption")]
    public string InvoiceCaption { get; set; }

    /// <summary>
    /// Gets or Sets Country
    /// </summary>
    [JsonProperty(PropertyName = "country")]
    public CountryReference Country { get; set; }

    /// <summary>
    /// Gets or Sets EffectiveDate
    /// </summary>
    [JsonProperty(PropertyName = "effectiveDate")]
    public DateTime? EffectiveDate { get; set; }

    /// <summary>
    /// Gets or Sets DefaultFlag
    /// </summary>
    [JsonProperty(PropertyName = "defaultFlag")]
    public bool? DefaultFlag { get; set; }

    /// <summary>
    /// Gets or Sets DisplayOnInvoiceFlag
    /// </summary>
    [JsonProperty(PropertyName = "displayOnInvoiceFlag")]
    public bool? DisplayOnInvoiceFlag { get; set; }

    /// <summary>
    /// Gets or Sets CanadaCalculateGSTFlag
    /// </summary>
    [JsonProperty(PropertyName = "canadaCalculateGSTFlag")]
    public bool? CanadaCalculateGSTFlag { get; set; }

    /// <summary>
    /// Gets or Sets CancelDate
    /// </summary>
    [JsonProperty(PropertyName = "cancelDate")]
    public DateTime? CancelDate { get; set; }

    /// <summary>
    /// Gets or Sets LevelOneRate
    /// </summary>
    [JsonProperty(PropertyName = "levelOneRate")]
    public double? LevelOneRate { get; set; }

    /// <summary>
    /// options: [Amount, Percent]
    /// </summary>
    /// <value>options: [Amount, Percent]</value>
    public enum LevelOneRateTypeEnum
    {
        /// <summary>
        /// Enum Amount for value: Amount
        /// </summary>
        Amount = 0,
        
        /// <summary>
        /// Enum Percent for value: Percent
        /// </summary>
        Percent = 1
    }

    /// <summary>
    /// Gets or Sets LevelOneRateType
    /// </summary>
    [JsonProperty(PropertyName = "levelOneRateType")]
    public LevelOneRateTypeEnum? LevelOneRateType { get; set; }

    /// <summary>
    /// Gets or Sets LevelOneTaxableMax
    /// </summary>
    [JsonProperty(PropertyName = "levelOneTaxableMax")]
    public double? LevelOneTaxableMax { get; set; }

    /// <summary>
    /// Gets or Sets LevelOneCaption
    /// </summary>
    [JsonProperty(PropertyName = "levelOneCaption")]
    public string LevelOneCaption { get; set; }

    /// <summary>
    /// Gets or Sets LevelOneTaxCodeXref
    /// </summary>
    [JsonProperty(PropertyName = "levelOneTaxCodeXref")]
    public string LevelOneTaxCodeXref { get; set; }

    /// <summary>
    /// Gets or Sets LevelOneAgencyXref
    /// </summary>
    [JsonProperty(PropertyName = "levelOneAgencyXref")]
    public string LevelOneAgencyXref { get; set; }

    /// <summary>
    /// Gets or Sets LevelOneServicesFlag
    /// </summary>
    [JsonProperty(PropertyName = "levelOneServicesFlag")]
    public bool? LevelOneServicesFlag { get; set; }

    /// <summary>
    /// Gets or Sets LevelOneExpensesFlag
    /// </summary>
    [JsonProperty(PropertyName = "levelOneExpensesFlag")]
    public bool? LevelOneExpensesFlag { get; set; }

    /// <summary>
    /// Gets or Sets LevelOneProductsFlag
    /// </summary>
    [JsonProperty(PropertyName = "levelOneProductsFlag")]
    public bool? LevelOneProductsFlag { get; set; }

    /// <summary>
    /// Gets or Sets LevelOneApplySingleUnitFlag
    /// </summary>
    [JsonProperty(PropertyName = "levelOneApplySingleUnitFlag")]
    public bool? LevelOneApplySingleUnitFlag { get; set; }

    /// <summary>
    /// Gets or Sets LevelOneApplySingleUnitMin
    /// </summary>
    [JsonProperty(PropertyName = "levelOneApplySingleUnitMin")]
    public double? LevelOneApplySingleUnitMin { get; set; }

    /// <summary>
    /// Gets or Sets LevelOneApplySingleUnitMax
    /// </summary>
    [JsonProperty(PropertyName = "levelOneApplySingleUnitMax")]
    public double? LevelOneApplySingleUnitMax { get; set; }

    /// <summary>
    /// Gets or Sets LevelTwoRate
    /// </summary>
    [JsonProperty(PropertyName = "levelTwoRate")]
    public double? LevelTwoRate { get; set; }

    /// <summary>
    /// options: [Amount, Percent]
    /// </summary>
    /// <value>options: [Amount, Percent]</value>
    public enum LevelTwoRateTypeEnum
    {
        /// <summary>
        /// Enum Amount for value: Amount
        /// </summary>
        Amount = 0,
        
        /// <summary>
        /// Enum Percent for value: Percent
        /// </summary>
        Percent = 1
    }

    /// <summary>
    /// Gets or Sets LevelTwoRateType
    /// </summary>
    [JsonProperty(PropertyName = "levelTwoRateType")]
    public LevelTwoRateTypeEnum? LevelTwoRateType { get; set; }

    /// <summary>
    /// Gets or Sets LevelTwoTaxableMax
    /// </summary>
    [JsonProperty(PropertyName = "levelTwoTaxableMax")]
    public double? LevelTwoTaxableMax { get; set; }

    /// <summary>
    /// Gets or Sets LevelTwoCaption
    /// </summary>
    [JsonProperty(PropertyName = "levelTwoCaption")]
    public string LevelTwoCaption { get; set; }

    /// <summary>
    /// Gets or Sets LevelTwoTaxCodeXref
    /// </summary>
    [JsonProperty(PropertyName = "levelTwoTaxCodeXref")]
    public string LevelTwoTaxCodeXref { get; set; }

    /// <summary>
    /// Gets or Sets LevelTwoAgencyXref
    /// </summary>
    [JsonProperty(PropertyName = "levelTwoAgencyXref")]
    public string LevelTwoAgencyXref { get; set; }

    /// <summary>
    /// Gets or Sets LevelTwoServicesFlag
    /// </summary>
    [JsonProperty(PropertyName = "levelTwoServicesFlag")]
    public bool? LevelTwoServicesFlag { get; set; }

    /// <summary>
    /// Gets or Sets LevelTwoExpensesFlag
    /// </summary>
    [JsonProperty(PropertyName = "levelTwoExpensesFlag")]
    public bool? LevelTwoExpensesFlag { get; set; }

    /// <summary>
    /// Gets or Sets LevelTwoProductsFlag
    /// </summary>
    [JsonProperty(PropertyName = "levelTwoProductsFlag")]
    public bool? LevelTwoProductsFlag { get; set; }

    /// <summary>
    /// Gets or Sets LevelTwoApplySingleUnitFlag
    /// </summary>
    [JsonProperty(PropertyName = "levelTwoApplySingleUnitFlag")]
    public bool? LevelTwoApplySingleUnitFlag { get; set; }

    /// <summary>
    /// Gets or Sets LevelTwoApplySingleUnitMin
    /// </summary>
    [JsonProperty(PropertyName = "levelTwoApplySingleUnitMin")]
    public double? LevelTwoApplySingleUnitMin { get; set; }

    /// <summary>
    /// Gets or Sets LevelTwoApplySingleUnitMax
    /// </summary>
    [JsonProperty(PropertyName = "levelTwoApplySingleUnitMax")]
    public double? LevelTwoApplySingleUnitMax { get; set; }

    /// <summary>
    /// Gets or Sets LevelThreeRate
    /// </summary>
    [JsonProperty(PropertyName = "levelThreeRate")]
    public double? LevelThreeRate { get; set; }

    /// <summary>
    /// options: [Amount, Percent]
    /// </summary>
    /// <value>options: [Amount, Percent]</value>
    public enum LevelThreeRateTypeEnum
    {
        /// <summary>
        /// Enum Amount for value: Amount
        /// </summary>
        Amount = 0,
        
        /// <summary>
        /// Enum Percent for value: Percent
        /// </summary>
        Percent = 1
    }

    /// <summary>
    /// Gets or Sets LevelThreeRateType
    /// </summary>
    [JsonProperty(PropertyName = "levelThreeRateType")]
    public LevelThreeRateTypeEnum? LevelThreeRateType { get; set; }

    /// <summary>
    /// Gets or Sets LevelThreeTaxableMax
    /// </summary>
    [JsonProperty(PropertyName = "levelThreeTaxableMax")]
    public double? LevelThreeTaxableMax { get; set; }

    /// <summary>
    /// Gets or Sets LevelThreeCaption
    /// </summary>
    [JsonProperty(PropertyName = "levelThreeCaption")]
    public string LevelThreeCaption { get; set; }

    /// <summary>
    /// Gets or Sets LevelThreeTaxCodeXref
    /// </summary>
    [JsonProperty(PropertyName = "levelThreeTaxCodeXref")]
    public string LevelThreeTaxCodeXref { get; set; }

    /// <summary>
    /// Gets or Sets LevelThreeAgencyXref
    /// </summary>
    [JsonProperty(PropertyName = "levelThreeAgencyXref")]
    public string LevelThreeAgencyXref { get; set; }

    /// <summary>
    /// Gets or Sets LevelThreeServicesFlag
    /// </summary>
    [JsonProperty(PropertyName = "levelThreeServicesFlag")]
    public bool? LevelThreeServicesFlag { get; set; }

    /// <summary>
    /// Gets or Sets LevelThreeExpensesFlag
    /// </summary>
    [JsonProperty(PropertyName = "levelThreeExpensesFlag")]
    public bool? LevelThreeExpensesFlag { get; set; }

    /// <summary>
    /// Gets or Sets LevelThreeProductsFlag
    /// </summary>
    [JsonProperty(PropertyName = "levelThreeProductsFlag")]
    public bool? LevelThreeProductsFlag { get; set; }

    /// <summary>
    /// Gets or Sets LevelThreeApplySingleUnitFlag
    /// </summary>
    [JsonProperty(PropertyName = "levelThreeApplySingleUnitFlag")]
    public bool? LevelThreeApplySingleUnitFlag { get; set; }

    /// <summary>
    /// Gets or Sets LevelThreeApplySingleUnitMin
    /// </summary>
    [JsonProperty(PropertyName = "levelThreeApplySingleUnitMin")]
    public double? LevelThreeApplySingleUnitMin { get; set; }

    /// <summary>
    /// Gets or Sets LevelThreeApplySingleUnitMax
    /// </summary>
    [JsonProperty(PropertyName = "levelThreeApplySingleUnitMax")]
    public double? LevelThreeApplySingleUnitMax { get; set; }

    /// <summary>
    /// Gets or Sets LevelFourRate
    /// </summary>
    [JsonProperty(PropertyName = "levelFourRate")]
    public double? LevelFourRate { get; set; }

    /// <summary>
    /// options: [Amount, Percent]
    /// </summary>
    /// <value>options: [Amount, Percent]</value>
    public enum LevelFourRateTypeEnum
    {
        /// <summary>
        /// Enum Amount for value: Amount
        /// </summary>
        Amount = 0,
        
        /// <summary>
        /// Enum Percent for value: Percent
        /// </summary>
        Percent = 1
    }

    /// <summary>
    /// Gets or Sets LevelFourRateType
    /// </summary>
    [JsonProperty(PropertyName = "levelFourRateType")]
    public LevelFourRateTypeEnum? LevelFourRateType { get; set; }

    /// <summary>
    /// Gets or Sets LevelFourTaxableMax
    /// </summary>
    [JsonProperty(PropertyName = "levelFourTaxableMax")]
    public double? LevelFourTaxableMax { get; set; }

    /// <summary>
    /// Gets or Sets LevelFourCaption
    /// </summary>
    [JsonProperty(PropertyName = "levelFourCaption")]
    public string LevelFourCaption { get; set; }

    /// <summary>
    /// Gets or Sets LevelFourTaxCodeXref
    /// </summary>
    [JsonProperty(PropertyName = "levelFourTaxCodeXref")]
    public string LevelFourTaxCodeXref { get; set; }

    /// <summary>
    /// Gets or Sets LevelFourAgencyXref
    /// </summary>
    [JsonProperty(PropertyName = "levelFourAgencyXref")]
    public string LevelFourAgencyXref { get; set; }

    /// <summary>
    /// Gets or Sets LevelFourServicesFlag
    /// </summary>
    [JsonProperty(PropertyName = "levelFourServicesFlag")]
    public bool? LevelFourServicesFlag { get; set; }

    /// <summary>
    /// Gets or Sets LevelFourExpensesFlag
    /// </summary>
    [JsonProperty(PropertyName = "levelFourExpensesFlag")]
    public bool? LevelFourExpensesFlag { get; set; }

    /// <summary>
    /// Gets or Sets LevelFourProductsFlag
    /// </summary>
    [JsonProperty(PropertyName = "levelFourProductsFlag")]
    public bool? LevelFourProductsFlag { get; set; }

    /// <summary>
    /// Gets or Sets LevelFourApplySingleUnitFlag
    /// </summary>
    [JsonProperty(PropertyName = "levelFourApplySingleUnitFlag")]
    public bool? LevelFourApplySingleUnitFlag { get; set; }

    /// <summary>
    /// Gets or Sets LevelFourApplySingleUnitMin
    /// </summary>
    [JsonProperty(PropertyName = "levelFourApplySingleUnitMin")]
    public double? LevelFourApplySingleUnitMin { get; set; }

    /// <summary>
    /// Gets or Sets LevelFourApplySingleUnitMax
    /// </summary>
    [JsonProperty(PropertyName = "levelFourApplySingleUnitMax")]
    public double? LevelFourApplySingleUnitMax { get; set; }

    /// <summary>
    /// Gets or Sets LevelFiveRate
    /// </summary>
    [JsonProperty(PropertyName = "levelFiveRate")]
    public double? LevelFiveRate { get; set; }

    /// <summary>
    /// options: [Amount, Percent]
    /// </summary>
    /// <value>options: [Amount, Percent]</value>
    public enum LevelFiveRateTypeEnum
    {
        /// <summary>
        /// Enum Amount for value: Amount
        /// </summary>
        Amount = 0,
        
        /// <summary>
        /// Enum Percent for value: Percent
        /// </summary>
        Percent = 1
    }

    /// <summary>
    /// Gets or Sets LevelFiveRateType
    /// </summary>
    [JsonProperty(PropertyName = "levelFiveRateType")]
    public LevelFiveRateTypeEnum? LevelFiveRateType { get; set; }

    /// <summary>
    /// Gets or Sets LevelFiveTaxableMax
    /// </summary>
    [JsonProperty(PropertyName = "levelFiveTaxableMax")]
    public double? LevelFiveTaxableMax { get; set; }

    /// <summary>
    /// Gets or Sets LevelFiveCaption
    /// </summary>
    [JsonProperty(PropertyName = "levelFiveCaption")]
    public string LevelFiveCaption { get; set; }

    /// <summary>
    /// Gets or Sets LevelFiveTaxCodeXref
    /// </summary>
    [JsonProperty(PropertyName = "levelFiveTaxCodeXref")]
    public string LevelFiveTaxCodeXref { get; set; }

    /// <summary>
    /// Gets or Sets LevelFiveAgencyXref
    /// </summary>
    [JsonProperty(PropertyName = "levelFiveAgencyXref")]
    public string LevelFiveAgencyXref { get; set; }

    /// <summary>
    /// Gets or Sets LevelFiveServicesFlag
    /// </summary>
    [JsonProperty(PropertyName = "levelFiveServicesFlag")]
    public bool? LevelFiveServicesFlag { get; set; }

    /// <summary>
    /// Gets or Sets LevelFiveExpensesFlag
    /// </summary>
    [JsonProperty(PropertyName = "levelFiveExpensesFlag")]
    public bool? LevelFiveExpensesFlag { get; set; }

    /// <summary>
    /// Gets or Sets LevelFiveProductsFlag
    /// </summary>
    [JsonProperty(PropertyName = "levelFiveProductsFlag")]
    public bool? LevelFiveProductsFlag { get; set; }

    /// <summary>
    /// Gets or Sets LevelFiveApplySingleUnitFlag
    /// </summary>
    [JsonProperty(PropertyName = "levelFiveApplySingleUnitFlag")]
    public bool? LevelFiveApplySingleUnitFlag { get; set; }

    /// <summary>
    /// Gets or Sets LevelFiveApplySingleUnitMin
    /// </summary>
    [JsonProperty(PropertyName = "levelFiveApplySingleUnitMin")]
    public double? LevelFiveApplySingleUnitMin { get; set; }

    /// <summary>
    /// Gets or Sets LevelFiveApplySingleUnitMax
    /// </summary>
    [JsonProperty(PropertyName = "levelFiveApplySingleUnitMax")]
    public double? LevelFiveApplySingleUnitMax { get; set; }

    /// <summary>
    /// Gets or Sets Info
    /// </summary>
    [JsonProperty(PropertyName = "_info")]
    public Metadata Info { get; set; }

  /// <summary>
  /// Get the JSON string presentation of the object
  /// </summary>
  /// <returns>JSON string presentation of the object</returns>
  public string ToJson()
  {
    // Settings are rebuilt on each call and match the other finance models, so the same TaxCode
    // always gives the same JSON.
    JsonSerializerSettings settings = new JsonSerializerSettings();
    settings.Formatting = Formatting.Indented;
    // Each of the five per-level rate type enums is written by name, "Amount" or "Percent". The
    // members of the five enums share the same names, so all levels read alike in the output. The
    // numbers 0 and 1 are never sent, and renaming a member changes the wire value for that level
    // only.
    settings.Converters.Add(new StringEnumConverter());
    // A tax code often fills only some of its five levels. With nulls ignored, the unused levels
    // add no keys at all; for example, a code with only LevelOneRate and LevelOneRateType set
    // writes just those two level entries. A level's flags, limits and captions appear only where
    // they were given a value, false and 0.0 included, so a reader must not treat a missing key as
    // false or zero. Empty strings for captions or xrefs are still written, since only null is
    // skipped.
    settings.NullValueHandling = NullValueHandling.Ignore;
    // EffectiveDate and CancelDate are written as strings in ApiClient.DateFormat. An unset
    // CancelDate is left out rather than being written as a default date. The converters cover
    // different types, so the order in which they are added does not matter.
    settings.Converters.Add(new IsoDateTimeConverter { DateTimeFormat = ApiClient.DateFormat });

    // Keys come from the JsonProperty attributes, such as "levelThreeTaxableMax" and "_info".
    // Rates and limits are doubles, so a LevelOneRate of 5 is written as 5.0 whether
    // LevelOneRateType is Amount or Percent. The rate type, not the number, tells the two apart.
    return JsonConvert.SerializeObject(this, settings);
  }
}
}
