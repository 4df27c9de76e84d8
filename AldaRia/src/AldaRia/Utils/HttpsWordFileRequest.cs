/*
 * Sends a whole .docx file to the service's translateWord endpoint and saves the returned document
 * beside the source, with the style name and a timestamp added to the file name.
 * SelectDocFileNamed works on the active Word document through a temporary copy, and SelectDocFile
 * works on a file the user picks. Both recheck host reachability while ThisAddIn.hostIsUp is
 * false, wait on UploadAsync, write its stream to the new file and open the source and the result
 * in Word. Failures are shown through ThisAddIn.mbox.
 */
using Microsoft.Office.Interop.Word;
using Newtonsoft.Json;
using AldaRia.Data;
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AldaRia.Utils
{
    public class HttpsWordFileRequest
    {
        private static WebRequestHandler handler = new WebRequestHandler();
        private static HttpClient client = new HttpClient();

        /// <summary>
        /// Returns false only when the host cannot be reached or the document cannot be copied. An
        /// upload that fails or returns nothing still gives true, with the cursor reset.
        /// </summary>
        public static bool SelectDocFileNamed(string stilmal, string mode, Microsoft.Office.Interop.Word.Application application)
        {
          

            // Reachability is tested only while hostIsUp is false, and the outcome is stored in
            // both ApiProcess.hostUp and ThisAddIn.hostIsUp, so once it is true no further ping is
            // made here.
            if (!ThisAddIn.hostIsUp) { 

                ApiProcess.hostUp = util.CheckForInternetConnection();
                ThisAddIn.hostIsUp = ApiProcess.hostUp;

                if (!ThisAddIn.hostIsUp)
                {
                    string msg = string.Format(ThisAddIn.settings.settingsData.txtIngenForbindelseText, ThisAddIn.config.configData.host);
                    ThisAddIn.mbox.setTexts(ThisAddIn.settings.settingsData.txtIngenForbindelseGrpText,
                        msg,
                        ThisAddIn.settings.settingsData.txtIngenForbindelseHead,
                        false,
                    null);
                    ThisAddIn.mbox.ShowDialog();
                    ThisAddIn.mbox.Visible = false;
                    return false;
                }
            }

            string myUri =
            ThisAddIn.config.configData.host + ":" +
            ThisAddIn.config.configData.port +
            "/translateWord?stilmal=" + stilmal;

            DateTime t = DateTime.Now;

            // The upload reads a GUID-named copy in the temp folder instead of the document Word
            // has open; overwrite true replaces any existing file of that name.
            string tempPath = System.IO.Path.GetTempPath() + System.Guid.NewGuid().ToString() + ".docx";
            string pathforOut = application.ActiveDocument.FullName;
            string dir = System.IO.Path.GetDirectoryName(pathforOut);
            // Only the ".docx" extension at the end of the name is replaced.
            Regex re = new Regex(@"\.docx$", RegexOptions.IgnoreCase);
            // For Rapport.docx and the style Moderat nynorsk, the output name is
            // Rapport_Moderat_nynorsk_ followed by the MM-dd-yyyy_HHmmss time and .docx, placed in
            // the document's own folder.
            string insert_txt = "_" + stilmal.Replace(' ', '_') + "_" + t.ToString("MM-dd-yyyy_HHmmss") + ".docx";
            string filenameout = dir + "\\" + re.Replace(application.ActiveDocument.Name, insert_txt);

     
            // The wait cursor is reset on the copy-failure return and again at the end of the
            // method.
            application.System.Cursor = WdCursorType.wdCursorWait;
            try
            {
                System.IO.File.Copy(pathforOut, tempPath, true);
            }
            catch (System.Exception e)
            {
                string errorMsg;
                if (e.HResult == -2147024864) // file is inuse (sharing violation)
                {
                    errorMsg = ThisAddIn.settings.settingsData.txtFileIsInUseError;
                }
                else if (e.HResult == -2146233067)
                {
                    errorMsg = ThisAddIn.settings.settingsData.txtFileNameIsIllegalError;
                } else if (e.InnerException != null) {
                    errorMsg = e.InnerException.Message;
                } else
                {
                    // Any other copy failure without an inner exception is reported with the
                    // must-be-saved text.
                    errorMsg = ThisAddIn.settings.settingsData.txtFileMustBeSavedText;
                }
                application.System.Cursor = WdCursorType.wdCursorNormal;
                ThisAddIn.mbox.setGenneralTexts(errorMsg);
                ThisAddIn.mbox.ShowDialog();

                return false;
            }

            try
            {
                Task<Stream> uploadTask = UploadAsync(myUri, tempPath);
                // Result blocks the calling thread until the upload ends; UploadAsync uses
                // ConfigureAwait(false), so its continuations do not need that thread. A null
                // result was already logged there, and then nothing is written, opened or shown.
                if (uploadTask.Result != null)
                {
                    Stream stream = File.Create(filenameout);
                    uploadTask.Result.CopyTo(stream);
                    stream.Close();

                    // Both the source path and the new file are opened, the translated one last.
                    Globals.ThisAddIn.Application.Documents.Open(pathforOut);
                    Globals.ThisAddIn.Application.Documents.Open(filenameout);
                }
                // An exception earlier in this block skips the delete and leaves the temporary
                // copy in place.
                File.Delete(tempPath);
            }
            catch (System.Exception e)
            {
                string errorMsg;
                if (e.HResult == -2146233088) // file is inuse
                {
                    errorMsg = ThisAddIn.settings.settingsData.txtFileIsInUseError;
                }  else {
                   // Result wraps errors raised inside the task in an AggregateException, so the
                   // inner exception carries the real message.
                   errorMsg = e.InnerException != null ? e.InnerException.Message : e.Message;
                }
                ThisAddIn.mbox.setGenneralTexts(errorMsg);
                ThisAddIn.mbox.ShowDialog();
            }

            application.System.Cursor = WdCursorType.wdCursorNormal;

            return true;

        }

        /// <summary>
        /// Follows the same flow as SelectDocFileNamed, but the file comes from an open dialog and
        /// is uploaded directly, with no temporary copy. Returns false when the host is unreachable
        /// or the dialog is cancelled, and true once a file was chosen, whatever the upload
        /// outcome.
        /// </summary>
        public static bool SelectDocFile(string stilmal,string mode, Microsoft.Office.Interop.Word.Application application)
        {
            

            if (!ThisAddIn.hostIsUp)
            {
                ApiProcess.hostUp = util.CheckForInternetConnection();
                ThisAddIn.hostIsUp = ApiProcess.hostUp;
                if (!ThisAddIn.hostIsUp)
                {
                    string arg = string.Format(ThisAddIn.settings.settingsData.txtIngenForbindelseText, ThisAddIn.config.configData.host);
                    ThisAddIn.mbox.setTexts(ThisAddIn.settings.settingsData.txtIngenForbindelseGrpText,
                        arg,
                        ThisAddIn.settings.settingsData.txtIngenForbindelseHead,
                        false,
                        null);
                    ThisAddIn.mbox.ShowDialog();
                    ThisAddIn.mbox.Visible = false;
                    return false;
                }
                
            }

            string myUri =
            ThisAddIn.config.configData.host + ":" +
            ThisAddIn.config.configData.port +
            "/translateWord?stilmal=" + stilmal;

            using (OpenFileDialog open = new OpenFileDialog())
            {
                open.Filter = "docx files (*.docx)|*.docx";
                open.FilterIndex = 2;
                open.RestoreDirectory = true;

                if (open.ShowDialog() == DialogResult.OK)
                {

                    DateTime t = DateTime.Now;

                   
                    Regex re = new Regex(@"\.docx$",RegexOptions.IgnoreCase);
                    string insert_txt = "_"+ stilmal.Replace(' ','_') + "_" + t.ToString("MM-dd-yyyy_HHmmss") + ".docx";
                    // open.FileName is a full path, so the output goes into the chosen file's
                    // folder, named as in SelectDocFileNamed.
                    string filenameout = re.Replace(open.FileName, insert_txt);

                    application.System.Cursor = WdCursorType.wdCursorWait;


                    try
                    {
                        Task<Stream> uploadTask = UploadAsync(myUri, open.FileName);
                        if (uploadTask.Result != null)
                        {
                            Stream stream = File.Create(filenameout);
                            uploadTask.Result.CopyTo(stream);
                            stream.Close();

                            Globals.ThisAddIn.Application.Documents.Open(open.FileName);
                            Globals.ThisAddIn.Application.Documents.Open(filenameout);
                        }

                    }
                    catch (System.Exception e)
                    {
                        string errorMsg;
                        if (e.HResult == -2146233088) // file is inuse
                        {
                            errorMsg = ThisAddIn.settings.settingsData.txtFileIsInUseError;
                        }
                        else
                        {
                            errorMsg = e.InnerException != null ? e.InnerException.Message : e.Message;
                        }
                        ThisAddIn.mbox.setGenneralTexts(errorMsg);
                        ThisAddIn.mbox.ShowDialog();
                    }
                    application.System.Cursor = WdCursorType.wdCursorNormal;
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Posts the file as a multipart form field named file, using the name without extension as
        /// its file name, and returns the response body as a stream. Returns null after logging
        /// when the status is not a success or the request throws.
        /// </summary>
        private static async Task<Stream> UploadAsync(string url, string filename)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            handler.ServerCertificateValidationCallback = (a, b, c, d) => d == SslPolicyErrors.None;
            // The file is opened before the try block; if that throws, the exception is stored in
            // the returned task and surfaces at the caller's Result.
            HttpContent httpContent = new StreamContent(System.IO.File.Open(filename, FileMode.Open, FileAccess.Read));
            client = new HttpClient();
            MultipartFormDataContent formData = new MultipartFormDataContent();
            HttpResponseMessage response;
            try
            {
                formData.Add(httpContent, "file", System.IO.Path.GetFileNameWithoutExtension(filename));
                response = await client.PostAsync(url, formData).ConfigureAwait(false);
                // Closes the file, as .NET Framework's HttpClient does after sending; Mono's keeps
                // it open, and the file could not be opened again.
                formData.Dispose();
                if (!response.IsSuccessStatusCode)
                {
                    ThisAddIn.logger.Error(string.Format("Error: ReasonPhrase:{0},  StatusCode:{1}\nContent:{2}", response.ReasonPhrase, response.StatusCode, response.Content));
                    return null;
                }
            }
            catch (Exception ex)
            {
                ThisAddIn.logger.Debug(string.Format("Exception: Message{0}\n Inner:{1}", ex.Message, ex.InnerException));
                return null;
            }
            return await response.Content.ReadAsStreamAsync().ConfigureAwait(false);
        }
    }
}
