/*
 * Maps an id, a name and a metadata object to the JSON keys id, name and _info, and ToJson writes
 * the object back out as indented JSON.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Company.Model {
    public class ContactDepartment { 
        /// <summary>
        /// Gets or Sets _Id
        /// </summary>
        [JsonProperty ("id")]
        public int? Id { get; set;}

        /// <summary>
        /// Gets or Sets _Name
        /// </summary>
        [JsonProperty ("name")]
        public string Name { get; set;}

        /// <summary>
        /// Gets or Sets _Info
        /// </summary>
        [JsonProperty ("_info")]
        public WelvoTo.VelriRen.Client.Common.Model.Metadata Info { get; set;}

        public string ToJson() {
            // Null properties are dropped, so an object with only Name set yields just the name
            // key.
            var settings = new JsonSerializerSettings {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore,
            };
            settings.Converters.Add (new StringEnumConverter ());
            // No property here is a date, so this format can reach only values nested inside Info.
            settings.Converters.Add (new IsoDateTimeConverter () { DateTimeFormat = ApiClient.DateFormat });

            var json = JsonConvert.SerializeObject(this, settings);

            return json;
        }
    }
}
