// Stand-in for the product's licence library and its licence server, which can't be had here.
// It always refuses: no key, e-mail, setting or date activates anything. Only the local licence
// folder (ApplicationData/NDLicense) is real, and clearLocalStorage deletes it.
using System;
using System.IO;

namespace NDLicense
{
    public class LicenseUtil
    {
        public static string LocalStorage
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "NDLicense"); }
        }

        public string activateLicense(string key)
        {
            return say("The licence server refused the licence key '" + key + "': it is not activated.");
        }

        public string activateTrailLicense(string email)
        {
            return say("The licence server refused a trial licence for '" + email + "': no trial is granted.");
        }

        public string deActivateLicense()
        {
            return say("There is no activated licence to deactivate.");
        }

        public string clearLocalStorage()
        {
            if (!Directory.Exists(LocalStorage))
            {
                return say("There is no local licence storage to clear (" + LocalStorage + ").");
            }
            Directory.Delete(LocalStorage, true);
            return say("Local licence storage cleared: " + LocalStorage + " deleted.");
        }

        private static string say(string message)
        {
            Console.WriteLine(message);
            return message;
        }
    }
}
