/*
 * Drives the add-in through the WordHost test host. Each test sets the service URL and port,
 * starts a window on a generated document, selects text, and clicks ribbon, pane or context-menu
 * controls. It then checks the pane's text boxes, the document text, the undo records or the saved
 * config. The shared fixture supplies the port of the running server, and every test closes its
 * window at the end.
 */
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using AldaRia.Ribbon;
using AldaRia.Utils;
using WordHost;
using Xunit;

namespace AldaRia.Tests
{
    /// <summary>
    /// The name must match the CollectionDefinition string, or xUnit cannot supply the fixture to
    /// the constructor.
    /// </summary>
    [Collection("translate server")]
    public class TranslateTests
    {
        private readonly TranslateServerFixture server;

        public TranslateTests(TranslateServerFixture server)
        {
            this.server = server;
        }

        private WordDocument document(HostWindow window)
        {
            return ((WordApplication)window.AddIn.Application).Active;
        }

        /// <summary>
        /// ThisAddIn.activeOversettPane is static, so lookups go through that shared field and not
        /// through a particular window.
        /// </summary>
        private static RichTextBox box(string name)
        {
            return Host.Find<RichTextBox>(ThisAddIn.activeOversettPane, name);
        }

        [Fact]
        public void SelectionIsTranslatedIntoThePaneKeepingLinksAndSpecialWords()
        {
            Host.Config("http://localhost", server.Port);
            var window = Host.Start(Host.Docx("Jeg har ikke sett huset. Les [nettsiden](https://example.no) og ola@example.no i dag."));
            var doc = document(window);
            // The end is Text.Length - 1, so the selection stops just before the closing paragraph
            // mark "\r" that the document text carries.
            doc.Select(0, doc.Text.Length - 1);
            Assert.Equal(0, Host.PostsBackDuring(window.Buttons["btnOversett"].PerformClick));
            var nynorsk = box("txtNynorsk");
            // The Bokmål box shows the markdown link reduced to its text, "nettsiden".
            Assert.Equal("Jeg har ikke sett huset. Les nettsiden og ola@example.no i dag.", box("txtBokmaal").Text);
            Assert.StartsWith("Eg har ikkje sett huset. Les", nynorsk.Text);
            // The link text and the e-mail address come back wrapped in ¦ marks, each followed by
            // a space before the closing mark.
            Assert.Contains("¦nettsiden ¦", nynorsk.Text);
            Assert.Contains("¦ola@example.no ¦", nynorsk.Text);
            // What the pane colours: Mono's RichTextBox.AppendText keeps the previous colour.
            var shown = ContextUtils.glob_tal.Where(t => t.color == Color.Blue && t.textprotected).Select(t => t.nn_sentence);
            // Exactly these two entries of ContextUtils.glob_tal are blue and protected, in this
            // order.
            Assert.Equal(new[] { "nettsiden ", "ola@example.no " }, shown);
            window.Close();
        }

        [Fact]
        public void ContextMenuWithNothingSelectedTranslatesTheParagraphAtTheCursor()
        {
            Host.Config("http://localhost", server.Port);
            var window = Host.Start(Host.Docx("Jeg har ikke sett huset.", "Vi kommer ikke i morgen."));
            // This is an empty selection at offset 30. The first paragraph takes 24 characters
            // plus "\r", so offset 30 falls inside the second paragraph.
            document(window).Select(30, 30);
            window.TextContextMenu.Items[0].PerformClick();
            // Trim removes any whitespace or mark around the paragraph text before comparing.
            Assert.Equal("Vi kommer ikke i morgen.", box("txtBokmaal").Text.Trim());
            Assert.StartsWith("Me kjem ikkje i morgon.", box("txtNynorsk").Text);
            window.Close();
        }

        /// <summary>
        /// The selection 0..38 covers exactly "Jeg har ikke sett huset." (24) plus " Det er stort."
        /// (14), leaving the paragraph mark and "Slutt." outside it.
        /// </summary>
        private HostWindow translated(bool automatisk = false)
        {
            Host.Config("http://localhost", server.Port, automatisk);
            var window = Host.Start(Host.Docx("Jeg har ikke sett huset. Det er stort.", "Slutt."));
            if (automatisk)
            {
                // This is clicked only in automatic mode, before the translate button is pressed.
                window.Buttons["btnVisSkjul"].PerformClick();
            }
            document(window).Select(0, 38);
            window.Buttons["btnOversett"].PerformClick();
            return window;
        }

        private static void apply()
        {
            var button = Host.Find<Button>(ThisAddIn.activeOversettPane, "btnOversett");
            // PerformClick does not raise mouse-enter, so the protected OnMouseEnter is invoked by
            // reflection first, letting the button's hover handling run before the click.
            typeof(Control).GetMethod("OnMouseEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { System.EventArgs.Empty });
            button.PerformClick();
        }

        [Fact]
        public void ApplyReplacesTheWordsInOneUndoRecord()
        {
            var window = translated();
            apply();
            // Only the selected text changes; "Slutt." and each paragraph's "\r" stay as they
            // were.
            Assert.Equal("Eg har ikkje sett huset. Det er stort.\rSlutt.\r", document(window).Text);
            // The whole replacement must form a single undo record.
            Assert.Single(((WordUndoRecord)window.AddIn.Application.UndoRecord).Records);
            window.Close();
        }

        [Fact]
        public void ApplyTakesTheEditedNynorskUnlessItsSentenceCountDiffers()
        {
            var window = translated();
            var nynorsk = box("txtNynorsk");
            // A word edited in the pane is written to the document as typed.
            nynorsk.Text = nynorsk.Text.Replace("ikkje", "aldri");
            apply();
            Assert.Equal("Eg har aldri sett huset. Det er stort.\rSlutt.\r", document(window).Text);
            window.Close();

            window = translated();
            nynorsk = box("txtNynorsk");
            // Turning ". Det" into ", det" merges two sentences into one. The sentence count then
            // differs from the source, so the document gets the unedited translation instead.
            nynorsk.Text = nynorsk.Text.Replace("huset. Det", "huset, det");
            apply();
            Assert.Equal("Eg har ikkje sett huset. Det er stort.\rSlutt.\r", document(window).Text);
            window.Close();
        }

        [Fact]
        public void AutomaticModeReplacesAtOnceWithoutThePane()
        {
            var window = translated(automatisk: true);
            Assert.Equal("Eg har ikkje sett huset. Det er stort.\rSlutt.\r", document(window).Text);
            Assert.False(ThisAddIn.activeOversettPane.Visible);
            // In automatic mode the Bokmål box stays empty.
            Assert.Equal("", box("txtBokmaal").Text);
            // The undo record holds the first 10 characters of the translation, "Eg har ikk",
            // followed by "...".
            Assert.Equal("Eg har ikk...", ((WordUndoRecord)window.AddIn.Application.UndoRecord).Records.Single());
            window.Close();
        }

        [Fact]
        public void NewStandardIsSavedAndThePendingTextTranslatedAgain()
        {
            var window = translated();
            var standards = Host.Find<ComboBox>(ThisAddIn.activeOversettPane, "cmbStraakmaal");
            // Setting SelectedItem raises the change that saves the standard and translates the
            // pending text again.
            standards.SelectedItem = "Radikal nynorsk";
            Assert.StartsWith("Eg har ikkje sett huset.", box("txtNynorsk").Text);
            window.Close();
            // The saved choice is checked in config.json under Host.ConfigFolder after the window
            // closes.
            Assert.Contains("\"currentspraakmaal\":\"Radikal nynorsk\"", System.IO.File.ReadAllText(System.IO.Path.Combine(Host.ConfigFolder, "config.json")));
        }

        [Fact]
        public void NoConnectionNamesTheHostOnceAndLeavesTheText()
        {
            // Names under .invalid never resolve, so the request fails before any connection is
            // made.
            Host.Config("http://no-such-host.invalid", server.Port);
            var window = Host.Start(Host.Docx("Jeg har ikke sett huset."));
            var doc = document(window);
            doc.Select(0, 24);
            // CloseDialog is set up before the click. The function it returns gives the dialog's
            // text, or null if no AlertBox appeared.
            var dialog = Host.CloseDialog<AlertBox>();
            window.Buttons["btnOversett"].PerformClick();
            Assert.Contains("no-such-host.invalid", dialog());
            Assert.Equal("Jeg har ikke sett huset.\r", doc.Text);
            dialog = Host.CloseDialog<AlertBox>();
            window.Buttons["btnOversett"].PerformClick();
            // On the second failing click no dialog appears, so the host is named only once.
            Assert.Null(dialog());
            window.Close();
        }

        [Fact]
        public void ClosedServicePortLeavesWordTheTextAndTheSelectionInThePane()
        {
            // Binding to port 0 and then stopping the listener leaves a port with nothing
            // listening on it.
            var closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            Host.Config("http://localhost", ((IPEndPoint)closed.LocalEndpoint).Port);
            closed.Stop();
            var window = Host.Start(Host.Docx("Jeg har ikke sett huset."));
            var doc = document(window);
            doc.Select(0, 24);
            window.Buttons["btnOversett"].PerformClick();
            // The window stays open, the document is unchanged, and the pane still shows the
            // selected Bokmål text.
            Assert.True(window.Visible);
            Assert.Equal("Jeg har ikke sett huset.\r", doc.Text);
            Assert.Equal("Jeg har ikke sett huset.", box("txtBokmaal").Text);
            window.Close();
        }
    }
}
