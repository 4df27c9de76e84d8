using System.IO;
using System.Linq;
using System.Windows.Forms;
using AldaRia.Ribbon;
using Newtonsoft.Json.Linq;
using Xunit;

namespace AldaRia.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartReadsSettingsAndDefaultsMakesThePaneAndTheRibbon()
        {
            // No config.json is written, so the add-in starts from its defaults, such as the width
            // of 328.
            Host.NewConfigFolder();
            var window = Host.Start(Host.Docx("Jeg har ikke sett huset."));
            Assert.Equal(328, ThisAddIn.config.configData.panelwidth);
            Assert.Equal("Oversett til nynorsk", ThisAddIn.activeCustomTaskPane.Title);
            Assert.True(ThisAddIn.activeOversettPane.Visible);
            Assert.Equal(new[] { "Moderat nynorsk", "Konservativ nynorsk", "Radikal nynorsk" }, Host.Find<ComboBox>(ThisAddIn.activeOversettPane, "cmbStraakmaal").Items.Cast<string>());
            Assert.Equal("Bokmål", Host.Find<GroupBox>(ThisAddIn.activeOversettPane, "groupBox1").Text);
            // The toggle reads "Skjul panel" because the pane starts visible.
            Assert.Equal(new[] { "Oversett", "Skjul panel", "Oversett dokument", "Oversett fil", "Innstillinger" }, window.Buttons.Values.Select(b => b.Text));
            Assert.Equal("Oversett", window.TextContextMenu.Items[0].Text);
            window.Close();
        }

        [Fact]
        public void RibbonShowsAndHidesThePaneAndItsLabelFollows()
        {
            Host.NewConfigFolder();
            var window = Host.Start();
            var button = window.Buttons["btnVisSkjul"];
            button.PerformClick();
            Assert.False(ThisAddIn.activeOversettPane.Visible);
            Assert.Equal("Vis panel", button.Text);
            button.PerformClick();
            Assert.True(ThisAddIn.activeOversettPane.Visible);
            Assert.Equal("Skjul panel", button.Text);
            // Ticking chkAuto hides the pane, and the ribbon label follows as it does after a
            // toggle click.
            Host.Find<CheckBox>(ThisAddIn.activeOversettPane, "chkAuto").Checked = true;
            Assert.False(ThisAddIn.activeOversettPane.Visible);
            Assert.Equal("Vis panel", button.Text);
            window.Close();
        }

        [Fact]
        public void WiderPaneIsSavedAtCloseAndUsedAtNextStart()
        {
            var folder = Host.NewConfigFolder();
            var window = Host.Start();
            // The width set on the pane control is the value written to config.json on close.
            ThisAddIn.activeOversettPane.Width = 410;
            window.Close();
            Assert.Equal(410, (int)JObject.Parse(File.ReadAllText(Path.Combine(folder, "config.json")))["panelwidth"]);
            window = Host.Start();
            // The next Start applies the saved width to the task pane.
            Assert.Equal(410, ThisAddIn.activeCustomTaskPane.Width);
            window.Close();
        }

        [Fact]
        public void TextAndLinksSplitsIntoNormalLinkAndSpecialRuns()
        {
            Host.NewConfigFolder();
            var window = Host.Start(Host.Docx("Jeg har [nettsiden](https://example.no) og ola@example.no i dag."));
            bool containsLink = false;
            // Paragraphs is one-based as in Word, so index 1 is the first paragraph.
            var tal = TextUtils.getTextAndLinks(Globals.ThisAddIn.Application.Selection.Paragraphs[1].Range, ref containsLink);
            window.Close();
            // Starts add up run by run: "Jeg har " is 8 long, so the link starts at 8; "nettsiden
            // " brings it to 18, "og " to 21, and the 15-character address to 36.
            Assert.Equal(new[] { "Jeg har ", "nettsiden ", "og ", "ola@example.no ", "i dag.\r" }, tal.Select(t => t.nb_sentence));
            Assert.Equal(new[] { NB_TEXT_TYPE.Normal, NB_TEXT_TYPE.Link, NB_TEXT_TYPE.Normal, NB_TEXT_TYPE.ContainsInvalidChars, NB_TEXT_TYPE.Normal }, tal.Select(t => t.type).ToArray());
            Assert.Equal(new[] { 0, 8, 18, 21, 36 }, tal.Select(t => t.start));
            Assert.True(containsLink);
            // The link and the address run are protected, while the first plain run is not.
            Assert.True(tal[1].textprotected && tal[3].textprotected && !tal[0].textprotected);
        }
    }
}
