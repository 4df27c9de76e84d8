/*
 * Static helpers: AES string encryption to Base64 and back, a ping check that the configured host
 * answers, and a one-shot timer that shows the txtTrailLicenseMessage box. EncryptString and
 * DecryptString only round-trip with each other, because both build the key and the IV the same
 * way.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace AldaRia.Utils
{
    public static class util
    {
        /// <summary>
        /// The UTF-8 bytes of key become the AES key directly, so key must encode to 16, 24 or 32
        /// bytes, or setting Key throws. Mode and padding stay at the Aes defaults.
        /// </summary>
        public static string EncryptString(string key, string plainText)
        {
            byte[] iv = new byte[16];
            byte[] array;

            using (Aes aes = Aes.Create())
            {
                aes.Key = Encoding.UTF8.GetBytes(key);
                aes.IV = iv;

                ICryptoTransform encryptor = aes.CreateEncryptor(aes.Key, aes.IV);

                using (MemoryStream memoryStream = new MemoryStream())
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                    {
                        using (StreamWriter streamWriter = new StreamWriter(cryptoStream))
                        {
                            streamWriter.Write(plainText);
                        }

                        // ToArray is called after the writer's using block ends, because disposing
                        // the writer closes the CryptoStream and writes the final padded block.
                        array = memoryStream.ToArray();
                    }
                }
            }

            return Convert.ToBase64String(array);
        }

        /// <summary>
        /// cipherText must be Base64 output of EncryptString with the same key; invalid Base64
        /// throws FormatException before any decryption.
        /// </summary>
        public static string DecryptString(string key, string cipherText)
        {
            byte[] iv = new byte[16];
            byte[] buffer = Convert.FromBase64String(cipherText);

            using (Aes aes = Aes.Create())
            {
                aes.Key = Encoding.UTF8.GetBytes(key);
                aes.IV = iv;

                ICryptoTransform decryptor = aes.CreateDecryptor(aes.Key, aes.IV);

                using (MemoryStream memoryStream = new MemoryStream(buffer))
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                    {
                        using (StreamReader streamReader = new StreamReader(cryptoStream))
                        {
                            return streamReader.ReadToEnd();
                        }
                    }
                }
            }
        }

        public static bool CheckForInternetConnection()
        {
            string URI = ThisAddIn.config.configData.host;
           
            int startindex = URI.IndexOf("//");
            string host=URI;
            if (startindex>0)
                host = URI.Substring(startindex +2);

            try
            {
                Ping myPing = new Ping();    
                byte[] buffer = new byte[32];
                int timeout = 1000; // 1 seconds                  
                PingOptions pingOptions = new PingOptions();
                PingReply reply = myPing.Send(host, timeout, buffer, pingOptions);
                myPing.Dispose();
                return (reply.Status == IPStatus.Success);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The callback runs once, on a thread-pool thread rather than the caller's, two seconds
        /// after this method returns, and shows the message box there.
        /// </summary>
        public static void ShowWordCloseMessageOnTimer()
        {
            // Create a timer with a two second interval.
            var aTimer = new System.Timers.Timer(2000);
            // Hook up the Elapsed event for the timer. 
            aTimer.Elapsed += (s,e)=>OnTimerEvent();
            aTimer.AutoReset = false;
            aTimer.Start();
        }

        private static void OnTimerEvent()
        {

            ThisAddIn.mbox.setTexts(ThisAddIn.settings.settingsData.txtOmsetAltGrpText,
                    ThisAddIn.settings.settingsData.txtTrailLicenseMessage,
                    ThisAddIn.settings.settingsData.txtTrailLicenseAltHead,
                    false,
                    null);
            ThisAddIn.mbox.ShowDialog();
        }
    }



}
