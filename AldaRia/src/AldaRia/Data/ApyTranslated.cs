/*
 * Models a JSON translation reply in which a nested responseData object carries the translated
 * text, a detail string and an integer status, each mapped by its JsonProperty key.
 */
using Newtonsoft.Json;

namespace AldaRia.Data
{
    [JsonObject]
    public class ApyTranslated
    {
        [JsonProperty("responseData")]
        public ResponseData responseData { get; set; }
    }
    public class ResponseData
    {
        [JsonProperty("translatedText")]
        public string translatedText { get; set; }
        [JsonProperty("responseDetails")]
        public string responseDetails { get; set; }
        [JsonProperty("responseStatus")]
        public int responseStatus { get; set; }
    }
}
