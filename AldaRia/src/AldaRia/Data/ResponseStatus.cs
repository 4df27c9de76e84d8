/*
 * Models a JSON status reply with a text status, an integer code, a message and an explanation,
 * each mapped by key.
 */
using Newtonsoft.Json;
namespace AldaRia.Data
{

    [JsonObject]
    public class ResponseStatus
    {
        [JsonProperty("status")]
        public string status { get; set; }

        [JsonProperty("code")]
        public int code { get; set; }

        [JsonProperty("message")]
        public string message { get; set; }

        [JsonProperty("explanation")]
        public string explanation { get; set; }
    }
}
