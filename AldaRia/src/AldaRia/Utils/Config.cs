/*
 * Loads configData from the JSON file when it exists, or else builds a default set in memory, and
 * writes configData back as JSON when saveConfig is called. The constructor never writes defaults
 * to disk, so a missing file is only created by the first saveConfig call.
 */
using Newtonsoft.Json;
using AldaRia.Data;
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics.Eventing.Reader;

namespace AldaRia.Utils
{
    public class Config
    {
        public ConfigData configData { get; set; }
        public bool save { get; set; }

        public string configFile { get; set; }

        public Config(string configFile)
        {
            
            this.configFile = configFile;

            if (!File.Exists(configFile))
            {

                // The default spraakmaals list and spraakmaalsavail hold the same three entries,
                // and currentspraakmaal starts on the first of them.
                configData = new ConfigData();
                configData.spraakmaals = new string[] { "Moderat nynorsk", "Konservativ nynorsk", "Radikal nynorsk" };
                configData.spraakmaalsavail = new string[] { "Moderat nynorsk", "Konservativ nynorsk", "Radikal nynorsk" };
                configData.currentspraakmaal = "Moderat nynorsk";
                configData.host = "https://translate.example";
                // For the GALBEMEX build the host is forced after loading too, so a saved file
                // cannot change it.
                if (ThisAddIn.build_version == Build_version.GALBEMEX)
                {
                    configData.host = "https://partner.example";
                }
                

                configData.port = "2737";
                
                configData.hotkey = "Y";
                configData.panelwidth = 328;
                configData.debug = false;
                configData.godkjenn = false;
                configData.trailLicense = true;
            }
            else
            {
                configData = JsonConvert.DeserializeObject<ConfigData>(File.ReadAllText(configFile));
            }
            if (ThisAddIn.build_version == Build_version.GALBEMEX)
            {
                configData.host = "https://partner.example";
            }
        }
        public void saveConfig() {
           
           // save is cleared only after WriteAllText returns; if the write throws, the flag keeps
           // its previous value and the exception reaches the caller.
           File.WriteAllText(configFile, JsonConvert.SerializeObject(this.configData));
   
            save = false;
           }
    }
}
