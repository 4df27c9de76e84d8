/*
 * Builds a translation request from the add-in's current configuration and sends it when the host
 * is reachable, otherwise warning the user once. TranslateRequestNNAsync checks connectivity,
 * replaces asterisks, fills a TranslateRequest and awaits the web request; the static flags are
 * shared by every instance.
 */
using Microsoft.Office.Interop.Word;
using AldaRia.Data;
using System;
using System.Threading.Tasks;


namespace AldaRia.Utils
{
    public class ApiProcess
    {
        public static string host { get; set; }
        public static int hostport { get; set; } = 0;
        public static bool hostUp { get; set; } = false;
        public static bool hostUpErrDialogShow { get; set; } = true;
        public static HttpsWebRequest webReq;
        public async Task<TranslateRequest> TranslateRequestNNAsync(string requestText)
        {
            // Connectivity is rechecked only while the shared flag is false; this method never
            // sets it back to false once true.
            if (!ThisAddIn.hostIsUp)
            {
                var chk = util.CheckForInternetConnection();
                hostUp = chk;
               ThisAddIn.hostIsUp = chk;
            }

            // Remove Word's auto list-markup from text - asterisk is interpreted as a list item *XXX
            var t = requestText.Replace("*", "＊");

            // JSON Request
            var trReq = new TranslateRequest
            {
                spraakmaal = ThisAddIn.config.configData.currentspraakmaal,
                host = ThisAddIn.config.configData.host,
                port = ThisAddIn.config.configData.port,
                text = t
            };

            if (ThisAddIn.hostIsUp)
            {
                try
                {
                    await HttpsWebRequest.NDApyRequest(trReq).ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    ThisAddIn.logger.Error("TranslateRequestNNAsync" + ex.Message);
                }

                return trReq;
            }

            if (hostUpErrDialogShow)
            {
                var m = string.Format(ThisAddIn.settings.settingsData.txtIngenForbindelseText, trReq.host);
                ThisAddIn.mbox.setTexts(ThisAddIn.settings.settingsData.txtIngenForbindelseGrpText, m, ThisAddIn.settings.settingsData.txtIngenForbindelseHead, false, null);
                ThisAddIn.mbox.ShowDialog();
                ThisAddIn.mbox.Visible = false;

                // Storing the check result means that while the connection stays down, later calls
                // skip the dialog until a check succeeds.
                hostUpErrDialogShow =util.CheckForInternetConnection();
            }
            // An unreachable host yields an empty respJson rather than null.
            trReq.respJson = "";
            return trReq;
        }
    }
}
