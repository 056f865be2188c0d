using System.Net.Http;
using WelvoTo.VelriRen.Client.Common.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace WelvoTo.VelriRen.Client.Finance.Model
{
    /// <summary>
    /// Currency as the service describes it: an identifier, name, symbol, ISO code and two display
    /// flags. All members are nullable or references, so none is sent unless set.
    /// </summary>
    public class Currency
    {

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public int? Id { get; set; }

        /// <summary>
        /// Gets or Sets CurrencyIdentifier
        /// </summary>
        [JsonProperty(PropertyName = "currencyIdentifier")]
        public string CurrencyIdentifier { get; set; }

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or Sets Symbol
        /// </summary>
        [JsonProperty(PropertyName = "symbol")]
        public string Symbol { get; set; }

        /// <summary>
        /// Gets or Sets DisplayIdFlag
        /// </summary>
        [JsonProperty(PropertyName = "displayIdFlag")]
        public bool? DisplayIdFlag { get; set; }

        /// <summary>
        /// Gets or Sets DisplaySymbolFlag
        /// </summary>
        [JsonProperty(PropertyName = "displaySymbolFlag")]
        public bool? DisplaySymbolFlag { get; set; }

        /// <summary>
        /// Gets or Sets IsoCode
        /// </summary>
        [JsonProperty(PropertyName = "isoCode")]
        public string IsoCode { get; set; }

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
            // With nulls ignored, a currency holding only IsoCode and Symbol serializes to just
            // those two members. The class has no enum or DateTime fields, so the added converters
            // change nothing at this level.
            var settings = new JsonSerializerSettings();
            settings.Formatting = Formatting.Indented;
            settings.NullValueHandling = NullValueHandling.Ignore;
            settings.Converters.Add(new StringEnumConverter());
            settings.Converters.Add(new IsoDateTimeConverter {DateTimeFormat = ApiClient.DateFormat});
            return JsonConvert.SerializeObject(this, settings);
        }
    }
}
