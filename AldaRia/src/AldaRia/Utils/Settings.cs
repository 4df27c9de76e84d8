/*
 * Reads the settings JSON into settingsData, then derives the char-array form of the five pattern
 * strings. There are no defaults, so a missing file makes the constructor throw.
 */
using Newtonsoft.Json;
using AldaRia.Data;
using System;
using System.Windows.Forms;
using System.IO;

namespace AldaRia.Utils
{
    public class Settings
    {
        public SettingsData settingsData { get; set; }
        public string settingFiles { get; set;}

        public Settings(string configFile)
        {
            settingFiles = configFile;
            settingsData = JsonConvert.DeserializeObject<SettingsData>(File.ReadAllText(configFile));
            settingsData.char_end_of_paragraph_pattern = convert_string_to_char_array(settingsData.end_of_paragraph_pattern);
            settingsData.char_end_of_sentence_pattern = convert_string_to_char_array(settingsData.end_of_sentence_pattern);
            settingsData.char_special_chars_pattern = convert_string_to_char_array(settingsData.special_chars_pattern);
            settingsData.char_valid_chars_pattern = convert_string_to_char_array(settingsData.valid_chars_pattern);
            settingsData.char_split_pattern = convert_string_to_char_array(settingsData.split_pattern);
        }
        /// <summary>
        /// Turns the two-character sequences backslash-n, backslash-r and backslash-a into real
        /// control characters before splitting; for example, .!? followed by backslash-n yields
        /// '.', '!', '?' and a newline. A null pattern makes Replace throw.
        /// </summary>
        private char[] convert_string_to_char_array(string s)
        {
            s = s.Replace("\\n", "\n").Replace("\\r", "\r").Replace("\\a", "\a");
            return s.ToCharArray();
        }
    }
}
