/*
 * Command-line tool that reads a flag from the first argument and sends it to one LicenseUtil
 * instance. -d deactivates the license and clears local storage, -a activates with a key from the
 * second argument, and -t activates a trail license for an email address from the second argument.
 * No arguments, an unknown flag or a missing second argument prints usage instead.
 */
using System;
using NDLicense;

namespace LicensActivate
{
    class Program
    {
        static void Main(string[] args)
        {
            // With no arguments, usage prints and the method returns before the console encoding
            // is set or a LicenseUtil is created.
            if (args.Length == 0)
            {
                printUsage();
                return;
            }
            // Set before any license call, so every later console line in this run is written as
            // UTF-8.
            Console.OutputEncoding = System.Text.Encoding.UTF8;
            LicenseUtil licenseUtil = new LicenseUtil();
            // Only args[0] chooses the action. Arguments beyond those each case reads are ignored,
            // so "-d extra" still deactivates.
            switch (args[0])
            {
                case "-d":
                    {
                        deactivate(licenseUtil);
                    }
                    break;
                case "-a":
                    {
                        // For example, "-a" alone gives args.Length 1, so usage prints and no
                        // activation is tried.
                        if (args.Length < 2)
                        {
                            printUsage();
                            break;
                        }
                        activate(licenseUtil, args[1]);
                        break;
                    }
                case "-t":
                    {
                        if (args.Length < 2)
                        {
                            printUsage();
                            break;
                        }
                        activateTrail(licenseUtil, args[1]);
                        break;
                    }
                case "-f":
                    {
                        Console.WriteLine("Notimplemented yet!!");
                        break;
                    }
                case "-k":
                    {
                        Console.WriteLine("Notimplemented yet!!");
                        break;
                    }
                default:
                    {
                        printUsage();
                        break;
                    }
            }
        }

        /// <summary>
        /// The storage clear runs only after deActivateLicense returns. If deactivation throws,
        /// local storage is left untouched.
        /// </summary>
        private static void deactivate(LicenseUtil licenseUtil)
        {
            licenseUtil.deActivateLicense();
            licenseUtil.clearLocalStorage();
        }

        private static void activateTrail(LicenseUtil licenseUtil, string email)
        {
            licenseUtil.activateTrailLicense(email);
        }

        private static void activate(LicenseUtil licenseUtil, string key) {
            licenseUtil.activateLicense(key);
        }

        private static void printUsage() {

            Console.WriteLine("Usage: LicensActivate [-d] | [-a <license-key>] | [-t <email-addr>] | [-f <input-license> <output-licensfile>] | [-k <activate-by-licensefile>}");
            Console.WriteLine("-d: Deactivate an existing installed license");
            Console.WriteLine("-a: Activate an existing installed license");
            Console.WriteLine("-t: Get and activate an trail license");
            Console.WriteLine("-f: Create a license file from serial key for mass distibution. ( not implemented yet)");
            Console.WriteLine("-k: Activate a license file from serial key file. ( not implemented yet)");
        }
    }
}
