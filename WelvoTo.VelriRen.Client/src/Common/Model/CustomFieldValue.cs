using Newtonsoft.Json;

namespace WelvoTo.VelriRen.Client.Common.Model
{
    /// <summary>
    /// The value of one custom field on a record, by the field's id and caption.
    /// </summary>
    public class CustomFieldValue
    {
        [JsonProperty("id")]
        public int? Id { get; set; }

        [JsonProperty("caption")]
        public string Caption { get; set; }

        [JsonProperty("value")]
        public object Value { get; set; }
    }
}
