using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using WelvoTo.VelriRen.Client;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Finance.Model
{
/// <summary>
/// Payment
/// </summary>
public class Payment
{
    /// <summary>
    /// Gets or Sets Id
    /// </summary>
    [JsonProperty(PropertyName = "id")]
    public int? Id { get; set; }

    /// <summary>
    /// Gets or Sets Type
    /// </summary>
    [JsonProperty(PropertyName = "type")]
    public string Type { get; set; }

    /// <summary>
    /// Gets or Sets Invoice
    /// </summary>
    [JsonProperty(PropertyName = "invoice")]
    public InvoiceReference Invoice { get; set; }

    /// <summary>
    /// Gets or Sets Amount
    /// </summary>
    [JsonProperty(PropertyName = "amount")]
    public double? Amount { get; set; }

    /// <summary>
    /// Gets or Sets PaymentDate
    /// </summary>
    [JsonProperty(PropertyName = "paymentDate")]
    public DateTime? PaymentDate { get; set; }

    /// <summary>
    /// Gets or Sets AppliedBy
    /// </summary>
    [JsonProperty(PropertyName = "appliedBy")]
    public string AppliedBy { get; set; }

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
    // Same settings as the other finance models, built anew on each call so no state carries over
    // between calls.
    JsonSerializerSettings settings = new JsonSerializerSettings();
    settings.Formatting = Formatting.Indented;
    settings.Converters.Add(new StringEnumConverter());
    // Any field left unset is omitted. A Payment with only Amount = 50 serializes to a single
    // "amount": 50.0 entry. Invoice, when set, is written as a nested object.
    settings.NullValueHandling = NullValueHandling.Ignore;
    // PaymentDate is formatted with the client's shared date format.
    settings.Converters.Add(new IsoDateTimeConverter { DateTimeFormat = ApiClient.DateFormat });

    // Info is written under the key "_info", as its attribute names it.
    return JsonConvert.SerializeObject(this, settings);
  }
}
}
