/*
 * A work role reference for JSON exchange, holding a nullable id, a name and Metadata bound to
 * "_info"; ToJson builds fresh serializer settings on each call and returns indented text.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace WelvoTo.VelriRen.Client.Common.Model
{
    public class WorkRoleReference 
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("_info")]
        public Metadata Info { get; set; }

        /// <summary>
        /// Get the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
            // With NullValueHandling.Ignore an unset Name or Info is left out entirely instead of
            // written as null, so an instance with nothing set yields "{}".
            var serializerSettings = new JsonSerializerSettings()
            {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore
            };
            serializerSettings.Converters.Add(new StringEnumConverter());
            serializerSettings.Converters.Add(new IsoDateTimeConverter { DateTimeFormat = ApiClient.DateFormat });
            return JsonConvert.SerializeObject(this, serializerSettings);
        }
    }
}
