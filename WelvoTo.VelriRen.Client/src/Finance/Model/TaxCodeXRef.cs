using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using WelvoTo.VelriRen.Client;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Finance.Model
{
/// <summary>
/// TaxCodeXRef
/// </summary>
public class TaxCodeXRef
{
    /// <summary>
    /// Gets or Sets Id
    /// </summary>
    [JsonProperty(PropertyName = "id")]
    public int? Id { get; set; }

    /// <summary>
    /// Gets or Sets Description
    /// </summary>
    [JsonProperty(PropertyName = "description")]
    public string Description { get; set; }

    /// <summary>
    /// Gets or Sets DefaultFlag
    /// </summary>
    [JsonProperty(PropertyName = "defaultFlag")]
    public bool? DefaultFlag { get; set; }

    /// <summary>
    /// options: [NonTaxable, Taxable]
    /// </summary>
    /// <value>options: [NonTaxable, Taxable]</value>
    public enum LevelOneEnum
    {
        /// <summary>
        /// Enum NonTaxable for value: NonTaxable
        /// </summary>
        NonTaxable = 0,
        
        /// <summary>
        /// Enum Taxable for value: Taxable
        /// </summary>
        Taxable = 1
    }

    /// <summary>
    /// Gets or Sets LevelOne
    /// </summary>
    [JsonProperty(PropertyName = "levelOne")]
    public LevelOneEnum? LevelOne { get; set; }

    /// <summary>
    /// options: [NonTaxable, Taxable]
    /// </summary>
    /// <value>options: [NonTaxable, Taxable]</value>
    public enum LevelTwoEnum
    {
        /// <summary>
        /// Enum NonTaxable for value: NonTaxable
        /// </summary>
        NonTaxable = 0,
        
        /// <summary>
        /// Enum Taxable for value: Taxable
        /// </summary>
        Taxable = 1
    }

    /// <summary>
    /// Gets or Sets LevelTwo
    /// </summary>
    [JsonProperty(PropertyName = "levelTwo")]
    public LevelTwoEnum? LevelTwo { get; set; }

    /// <summary>
    /// options: [NonTaxable, Taxable]
    /// </summary>
    /// <value>options: [NonTaxable, Taxable]</value>
    public enum LevelThreeEnum
    {
        /// <summary>
        /// Enum NonTaxable for value: NonTaxable
        /// </summary>
        NonTaxable = 0,
        
        /// <summary>
        /// Enum Taxable for value: Taxable
        /// </summary>
        Taxable = 1
    }

    /// <summary>
    /// Gets or Sets LevelThree
    /// </summary>
    [JsonProperty(PropertyName = "levelThree")]
    public LevelThreeEnum? LevelThree { get; set; }

    /// <summary>
    /// options: [NonTaxable, Taxable]
    /// </summary>
    /// <value>options: [NonTaxable, Taxable]</value>
    public enum LevelFourEnum
    {
        /// <summary>
        /// Enum NonTaxable for value: NonTaxable
        /// </summary>
        NonTaxable = 0,
        
        /// <summary>
        /// Enum Taxable for value: Taxable
        /// </summary>
        Taxable = 1
    }

    /// <summary>
    /// Gets or Sets LevelFour
    /// </summary>
    [JsonProperty(PropertyName = "levelFour")]
    public LevelFourEnum? LevelFour { get; set; }

    /// <summary>
    /// options: [NonTaxable, Taxable]
    /// </summary>
    /// <value>options: [NonTaxable, Taxable]</value>
    public enum LevelFiveEnum
    {
        /// <summary>
        /// Enum NonTaxable for value: NonTaxable
        /// </summary>
        NonTaxable = 0,
        
        /// <summary>
        /// Enum Taxable for value: Taxable
        /// </summary>
        Taxable = 1
    }

    /// <summary>
    /// Gets or Sets LevelFive
    /// </summary>
    [JsonProperty(PropertyName = "levelFive")]
    public LevelFiveEnum? LevelFive { get; set; }

    /// <summary>
    /// Gets or Sets TaxCode
    /// </summary>
    [JsonProperty(PropertyName = "taxCode")]
    public TaxCodeReference TaxCode { get; set; }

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
    // Built fresh on each call, with the same settings as the other finance models.
    JsonSerializerSettings settings = new JsonSerializerSettings();
    settings.Formatting = Formatting.Indented;
    // Each level is written as "NonTaxable" or "Taxable" rather than 0 or 1, so renaming a member
    // changes what is sent.
    settings.Converters.Add(new StringEnumConverter());
    // A level left null is omitted, which is not the same as NonTaxable. A missing "levelTwo" key
    // means that level was never set, while NonTaxable is written out in full. Keep the properties
    // nullable, or unset levels would be sent as NonTaxable, the zero member.
    settings.NullValueHandling = NullValueHandling.Ignore;
    settings.Converters.Add(new IsoDateTimeConverter { DateTimeFormat = ApiClient.DateFormat });

    // TaxCode is nested as its own object, and Info goes out under "_info".
    return JsonConvert.SerializeObject(this, settings);
  }
}
}
