/*
 * Sends one text-translation request to the service as a GET and stores the translated text in the
 * request object passed in. The reply is read as UTF-8 JSON. A reply without responseData is
 * treated as an error and logged with its status fields.
 */
using AldaRia.Data;
using Newtonsoft.Json;
using Serilog;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;

namespace AldaRia.Utils
{
    public class HttpsWebRequest
    {
        private static WebRequestHandler handler = new WebRequestHandler();
        private static HttpClient client = new HttpClient();
        public static async Task NDApyRequest(TranslateRequest trReq)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            handler.ServerCertificateValidationCallback = (a, b, c, d) => d == SslPolicyErrors.None;

            try
            {
                // The query carries spraakmaal as stilmal and the URL-encoded text as q, followed
                // by an encoded newline and an asterisk.
                String myuri = trReq.host + ":" + trReq.port + "/translateText?stilmal=" + trReq.spraakmaal + "&q=" + WebUtility.UrlEncode(trReq.text) + "%0A*";
                byte[] buffer = await (await client.GetAsync(myuri).ConfigureAwait(false)).Content.ReadAsByteArrayAsync().ConfigureAwait(false);

                string line = Encoding.UTF8.GetString(buffer, 0, buffer.Length);
                ApyTranslated Apyt = JsonConvert.DeserializeObject<ApyTranslated>(line);
                // The HTTP status is not checked; an error reply is recognized only by a missing
                // responseData, and then respJson is set to null.
                if (Apyt.responseData == null)
                {
                    ResponseStatus res = JsonConvert.DeserializeObject<ResponseStatus>(line);
                    ThisAddIn.logger.Error("NDApyRequest Error:\n\tmessage:" + res.message + "\n\tcode:" + res.code);
                    ThisAddIn.logger.Error("\tstatus:" + res.status + "\n\texplanation:" + res.explanation);
                    trReq.respJson = null;
                }
                else
                {
                    trReq.respJson = Apyt.responseData.translatedText;
                }
            } catch (HttpRequestException e)
            {
                // Only HttpRequestException is caught here, and it leaves respJson unchanged; a
                // JSON parse failure reaches the awaiting caller.
                ThisAddIn.logger.Error("NDApyRequest exception:\nError: Message :{0} ", e.Message);
            }
        }
    }
}
