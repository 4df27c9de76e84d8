/*
 * Holds settings for Newtonsoft.Json, with every property mapped to a key of the same name: host
 * and port, a hotkey, the current and listed spraakmaal entries, a panel width and several boolean
 * flags.
 */
using Newtonsoft.Json;

namespace AldaRia.Data
{
    [JsonObject]
    public class ConfigData
    {
        [JsonProperty("host")]
        public string host { get; set; }

        /// <summary>
        /// The port is kept as a string, not a number, so the JSON may carry any text here.
        /// </summary>
        [JsonProperty("port")]
        public string port { get; set; }

        [JsonProperty("hotkey")]
        public string hotkey { get; set; }

        [JsonProperty("currentspraakmaal")]
        public string currentspraakmaal { get; set; }

        /// <summary>
        /// This array and spraakmaalsavail are independent; nothing here ties currentspraakmaal to
        /// either list.
        /// </summary>
        [JsonProperty("spraakmaals")]
        public string[] spraakmaals { get; set; }

        [JsonProperty("spraakmaalsavail")]
        public string[] spraakmaalsavail { get; set; }

        [JsonProperty("automatisk")]
        public bool automatisk { get; set; }

        [JsonProperty("copy")]
        public bool copy { get; set; }

        /// <summary>
        /// If the key is missing from the JSON, the value stays at the int default of 0.
        /// </summary>
        [JsonProperty("panelwidth")]
        public int panelwidth { get; set; }

        [JsonProperty("godkjenn")]
        public bool godkjenn { get; set; }

        [JsonProperty("trailLicense")]
        public bool trailLicense { get; set; }

        [JsonProperty("debug")]
        public bool debug { get; set; }
    }
}
