using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AldaRia.Utils;
using Newtonsoft.Json.Linq;
using WordHost;

namespace AldaRia.Tests
{
    /// <summary>
    /// Starts the add-in as the README's start command does: WordHost's Application stand-in with
    /// a .docx open, and its window, which loads the add-in. Each start gets its own config folder.
    /// </summary>
    public static class Host
    {
        public static string ConfigFolder;

        public static string NewConfigFolder()
        {
            var xdg = Path.Combine(Path.GetTempPath(), "aldaria-" + Guid.NewGuid());
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", xdg);
            ConfigFolder = Path.Combine(xdg, "AldaRia");
            return ConfigFolder;
        }

        /// <summary>
        /// A config.json like stubs/config.json, pointed at the given host and port.
        /// </summary>
        public static void Config(string host, int port, bool automatisk = false)
        {
            Directory.CreateDirectory(NewConfigFolder());
            var config = JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.json")));
            config["host"] = host;
            config["port"] = port.ToString();
            config["automatisk"] = automatisk;
            File.WriteAllText(Path.Combine(ConfigFolder, "config.json"), config.ToString());
        }

        public static HostWindow Start(string docx = null)
        {
            // A new Word process starts with these as the add-in's code initialises them.
            ThisAddIn.hostIsUp = false;
            ApiProcess.hostUpErrDialogShow = true;
            ContextUtils.currentrange = null;
            WindowsFormsSynchronizationContext.AutoInstall = false;
            var app = new WordApplication();
            if (docx == null)
            {
                app.NewDocument();
            }
            else
            {
                object file = docx;
                app.Documents.Open(file);
            }
            var window = new HostWindow(app);
            window.Show();
            Application.DoEvents();
            return window;
        }

        /// <summary>
        /// Clicks as Word's UI thread would with a forms synchronization context installed: that
        /// thread blocks in the click, so nothing posted back to it could run. Tells how many
        /// continuations were posted to it (here they run elsewhere, so the test goes on).
        /// </summary>
        public static int PostsBackDuring(Action click)
        {
            var context = new UiThreadContext();
            System.Threading.SynchronizationContext.SetSynchronizationContext(context);
            try
            {
                click();
            }
            finally
            {
                System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            }
            return context.Posts;
        }

        private class UiThreadContext : System.Threading.SynchronizationContext
        {
            public int Posts;

            public override void Post(System.Threading.SendOrPostCallback d, object state)
            {
                System.Threading.Interlocked.Increment(ref Posts);
                base.Post(d, state);
            }
        }

        /// <summary>
        /// Writes a .docx whose paragraphs are the given texts; "[text](url)" becomes a hyperlink.
        /// </summary>
        public static string Docx(params string[] paragraphs)
        {
            var path = Path.Combine(Path.GetTempPath(), "aldaria-" + Guid.NewGuid().ToString("N").Substring(0, 8), "tekst.docx");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            var body = string.Concat(paragraphs.Select(p => "<w:p>" + Regex.Replace(SecurityElement.Escape(p),
                @"\[([^\]]+)\]\(([^)]+)\)|([^\[]+)",
                m => m.Groups[3].Success ? run(m.Groups[3].Value) : "<w:hyperlink r:id=\"l\">" + run(m.Groups[1].Value) + "</w:hyperlink>") + "</w:p>"));
            using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                write(zip, "[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/word/document.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml\"/></Types>");
                write(zip, "word/document.xml", "<w:document xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><w:body>" + body + "</w:body></w:document>");
            }
            return path;
        }

        private static string run(string text)
        {
            return "<w:r><w:t xml:space=\"preserve\">" + text + "</w:t></w:r>";
        }

        private static void write(ZipArchive zip, string name, string xml)
        {
            using (var writer = new StreamWriter(zip.CreateEntry(name).Open()))
            {
                writer.Write(xml);
            }
        }

        /// <summary>
        /// Closes the next dialog of type T that opens while the caller blocks in it, and tells
        /// the dialog's title and texts.
        /// </summary>
        public static Func<string> CloseDialog<T>(DialogResult result = DialogResult.OK) where T : Form
        {
            return WhenOpen(f => f is T, dialog =>
            {
                dialog.DialogResult = result;
                dialog.Close();
            });
        }

        /// <summary>
        /// Acts on the next form that opens and fits, as a user would while the caller blocks in
        /// it; tells the form's title and texts as they were when it opened.
        /// </summary>
        public static Func<string> WhenOpen(Func<Form, bool> which, Action<Form> act)
        {
            string seen = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && which(f));
                if (dialog == null) return;
                timer.Stop();
                seen = Texts(dialog);
                act(dialog);
            };
            timer.Start();
            return () => { timer.Stop(); return seen; };
        }

        public static string Texts(Form form)
        {
            return form.Text + "|" + string.Join("|", all(form).Select(c => c.Text));
        }

        /// <summary>
        /// Answers the next file dialog as a user does: types the path and presses Open, or
        /// presses Cancel when the path is null.
        /// </summary>
        public static void AnswerFileDialog(string path)
        {
            WhenOpen(f => f.Text == "Open", dialog =>
            {
                if (path != null)
                {
                    all(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                }
                Press(dialog, path == null ? "Cancel" : "Open");
            });
        }

        public static void Press(Form form, string button)
        {
            all(form).OfType<Button>().First(b => b.Text == button).PerformClick();
        }

        private static System.Collections.Generic.IEnumerable<Control> all(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(all(c)));
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }
    }
}
