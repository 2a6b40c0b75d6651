/*
 * Response envelope that Json.NET serializes in a fixed field order: status, message, then data.
 * The defaults are 0, "Success" and null.
 */
using Newtonsoft.Json;

namespace FenreFen.Helpers
{
    public class APIResult
    {
        [JsonProperty(Order = 0)]
        public int status { get; set; } = 0;
        [JsonProperty(Order = 1)]
        public string message { get; set; } = "Success";
        [JsonProperty(Order = 2)]
        public object data { get; set; } = null;
    }
}
