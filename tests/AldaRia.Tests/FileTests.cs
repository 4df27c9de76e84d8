using System.IO;
using System.IO.Compression;
using System.Linq;
using AldaRia.Ribbon;
using WordHost;
using Xunit;

namespace AldaRia.Tests
{
    /// <summary>
    /// Every test class in the "translate server" collection shares one TranslateServerFixture
    /// instance, passed to the constructor.
    /// </summary>
    [Collection("translate server")]
    public class FileTests
    {
        private readonly TranslateServerFixture server;

        public FileTests(TranslateServerFixture server)
        {
            this.server = server;
            Host.Config("http://localhost", server.Port);
        }

        /// <summary>
        /// Returns null when no copy was written; otherwise it requires exactly one, named with
        /// digit groups of 2, 2, 4 and 6, and returns the raw word/document.xml read from the zip.
        /// </summary>
        private static string translation(string docx)
        {
            var dir = Path.GetDirectoryName(docx);
            var made = Directory.GetFiles(dir, "tekst_Moderat_nynorsk_*.docx");
            if (made.Length == 0) return null;
            Assert.Matches(@"tekst_Moderat_nynorsk_\d\d-\d\d-\d{4}_\d{6}\.docx$", made.Single());
            using (var zip = ZipFile.OpenRead(made.Single()))
            using (var reader = new StreamReader(zip.GetEntry("word/document.xml").Open()))
            {
                return reader.ReadToEnd();
            }
        }

        private static WordApplication app(HostWindow window)
        {
            return (WordApplication)window.AddIn.Application;
        }

        [Fact]
        public void ThisDocumentIsTranslatedIntoACopyBesideItAndBothAreOpen()
        {
            var docx = Host.Docx("Jeg har ikke sett huset. Skriv til kari@test.no.");
            var window = Host.Start(docx);
            // Zero posts means nothing in the click had to resume on the UI thread, where under
            // Word's blocked thread it would hang.
            Assert.Equal(0, Host.PostsBackDuring(window.Buttons["btnOversettDokument"].PerformClick));
            // The address stays as written while the words around it are translated.
            Assert.Contains("Eg har ikkje sett huset. Skriv til kari@test.no.", translation(docx));
            // Source and copy are both open, and the copy is the active document.
            Assert.Equal(2, app(window).Documents.Count);
            Assert.StartsWith("tekst_Moderat_nynorsk_", app(window).Active.Name);
            Assert.Equal("Eg har ikkje sett huset. Skriv til kari@test.no.\r", app(window).Active.Text);
            window.Close();
        }

        [Fact]
        public void BlankDocumentMustBeSavedFirst()
        {
            var window = Host.Start();
            // Armed before the click because the alert blocks it; dialog() returns the alert's
            // texts.
            var dialog = Host.CloseDialog<AlertBox>();
            window.Buttons["btnOversettDokument"].PerformClick();
            Assert.Contains("Dokumentet må lagres før det kan oversettes.", dialog());
            // No copy is opened for the unsaved blank document.
            Assert.Equal(1, app(window).Documents.Count);
            window.Close();
        }

        [Fact]
        public void ChosenFileIsTranslatedBesideItAndCancelSendsNothing()
        {
            var window = Host.Start();
            var made = Host.Docx("Vi kommer ikke i morgen.");
            // A folder whose name holds "docx" too: only the file's extension takes the suffix.
            var docx = Path.Combine(Path.GetDirectoryName(made), "gamle-docx", "tekst.docx");
            Directory.CreateDirectory(Path.GetDirectoryName(docx));
            File.Move(made, docx);
            // A null answer presses Cancel, after which no copy may exist.
            Host.AnswerFileDialog(null);
            window.Buttons["btnOversettFil"].PerformClick();
            Assert.Null(translation(docx));
            Host.AnswerFileDialog(docx);
            // Closes and records any alert the translation raises; null from error() means none
            // opened.
            var error = Host.CloseDialog<AlertBox>();
            Assert.Equal(0, Host.PostsBackDuring(window.Buttons["btnOversettFil"].PerformClick));
            Assert.Null(error());
            Assert.Contains("Me kjem ikkje i morgon.", translation(docx));
            // The blank start document plus two more, with the copy active.
            Assert.Equal(3, app(window).Documents.Count);
            Assert.StartsWith("tekst_Moderat_nynorsk_", app(window).Active.Name);
            window.Close();
        }

        [Fact]
        public void ErrorStatusWritesNothingAndLeavesTheDocument()
        {
            var docx = Host.Docx("Jeg har ikke sett huset.");
            var window = Host.Start(docx);
            // The file on disk is overwritten after opening, so translating it fails and the open
            // document must keep its text.
            File.WriteAllText(docx, "ikke en docx");
            window.Buttons["btnOversettDokument"].PerformClick();
            Assert.Null(translation(docx));
            Assert.Equal(1, app(window).Documents.Count);
            Assert.Equal("Jeg har ikke sett huset.\r", app(window).Active.Text);
            window.Close();
        }
    }
}
