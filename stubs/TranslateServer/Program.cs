// Stand-in for the translation service that the add-in talks to (the real one can't be had
// here). `TranslateServer.exe [port]` listens on http://localhost:PORT/ (default 2737) and hands
// the work on to Debian's apertium (nob-nno):
//   GET  /translateText?stilmal=S&q=Q   the text Q, without the add-in's "*" end marker
//   POST /translateWord?stilmal=S       the .docx in the multipart part "file", translated whole
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace TranslateServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string port = args.Length > 0 ? args[0] : "2737";
            var listener = new HttpListener();
            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Start();
            Console.WriteLine("TranslateServer listening on http://localhost:" + port + "/");
            while (true)
            {
                var context = listener.GetContext();
                try
                {
                    handle(context);
                }
                catch (Exception e)
                {
                    reply(context, 500, error(500, "Translation failed", e.Message));
                }
            }
        }

        private static void handle(HttpListenerContext context)
        {
            var request = context.Request;
            Console.WriteLine(request.HttpMethod + " " + request.Url.PathAndQuery);
            if (request.HttpMethod == "GET" && request.Url.AbsolutePath == "/translateText")
            {
                string q = request.QueryString["q"];
                if (q == null)
                {
                    reply(context, 400, error(400, "Missing parameter", "The text to translate is given as q."));
                    return;
                }
                if (q.EndsWith("*"))
                {
                    q = q.Substring(0, q.Length - 1);
                }
                string translated = apertium("-u nob-nno", q);
                reply(context, 200, JsonConvert.SerializeObject(new
                {
                    responseData = new { translatedText = translated },
                    responseDetails = (string)null,
                    responseStatus = 200
                }));
            }
            else if (request.HttpMethod == "POST" && request.Url.AbsolutePath == "/translateWord")
            {
                byte[] docx = filePart(request);
                if (docx == null)
                {
                    reply(context, 400, error(400, "Missing file", "The .docx is sent as the multipart part \"file\"."));
                    return;
                }
                string input = Path.GetTempFileName() + ".docx", output = Path.GetTempFileName() + ".docx";
                File.WriteAllBytes(input, docx);
                apertium("-u -f docx nob-nno \"" + input + "\" \"" + output + "\"", null);
                byte[] result = File.ReadAllBytes(output);
                File.Delete(input);
                File.Delete(output);
                if (result.Length == 0)
                {
                    reply(context, 422, error(422, "Not a .docx", "apertium could not read the file."));
                    return;
                }
                context.Response.ContentType = "application/vnd.openxmlformats-officedocument.wordprocessingml.document";
                context.Response.OutputStream.Write(result, 0, result.Length);
                context.Response.Close();
            }
            else
            {
                reply(context, 404, error(404, "Not found", request.Url.AbsolutePath));
            }
        }

        private static string error(int code, string message, string explanation)
        {
            return JsonConvert.SerializeObject(new { status = "error", code, message, explanation, responseData = (object)null });
        }

        private static void reply(HttpListenerContext context, int status, string json)
        {
            byte[] body = Encoding.UTF8.GetBytes(json);
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        /// <summary>Runs apertium with the arguments, the text on its input; fails when it does.</summary>
        private static string apertium(string arguments, string input)
        {
            var psi = new ProcessStartInfo("apertium", arguments)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                StandardOutputEncoding = Encoding.UTF8,
            };
            using (var process = Process.Start(psi))
            {
                var stdin = new StreamWriter(process.StandardInput.BaseStream, new UTF8Encoding(false));
                stdin.Write(input ?? "");
                stdin.Close();
                string output = process.StandardOutput.ReadToEnd();
                string errors = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new InvalidOperationException("apertium " + arguments + ": " + errors.Trim());
                }
                return output;
            }
        }

        /// <summary>The bytes of the multipart part named "file", or null.</summary>
        private static byte[] filePart(HttpListenerRequest request)
        {
            string type = request.ContentType ?? "";
            int at = type.IndexOf("boundary=", StringComparison.Ordinal);
            if (at < 0) return null;
            byte[] boundary = Encoding.ASCII.GetBytes("--" + type.Substring(at + 9).Trim('"'));
            byte[] body;
            using (var memory = new MemoryStream())
            {
                request.InputStream.CopyTo(memory);
                body = memory.ToArray();
            }
            int part = indexOf(body, boundary, 0);
            while (part >= 0)
            {
                int headersEnd = indexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), part);
                int next = indexOf(body, boundary, part + boundary.Length);
                if (headersEnd < 0 || next < 0) return null;
                string headers = Encoding.UTF8.GetString(body, part, headersEnd - part);
                if (headers.Contains("name=file") || headers.Contains("name=\"file\""))
                {
                    int start = headersEnd + 4;
                    return body.Skip(start).Take(next - 2 - start).ToArray();
                }
                part = next;
            }
            return null;
        }

        private static int indexOf(byte[] data, byte[] pattern, int from)
        {
            for (int i = from; i <= data.Length - pattern.Length; i++)
            {
                int j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j]) j++;
                if (j == pattern.Length) return i;
            }
            return -1;
        }
    }
}
