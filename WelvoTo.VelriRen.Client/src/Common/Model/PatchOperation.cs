using Newtonsoft.Json;

namespace WelvoTo.VelriRen.Client.Common.Model
{
    /// <summary>
    /// One JSON Patch operation of an Update...ById call: op on the field at path, with value.
    /// </summary>
    public class PatchOperation
    {
        [JsonProperty("op")]
        public string Op { get; set; }

        [JsonProperty("path")]
        public string Path { get; set; }

        [JsonProperty("value")]
        public object Value { get; set; }
    }
}
