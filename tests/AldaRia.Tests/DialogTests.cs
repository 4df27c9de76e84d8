using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AldaRia.Ribbon;
using AldaRia.Utils;
using Newtonsoft.Json.Linq;
using Xunit;

namespace AldaRia.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Host.ConfigFolder changes on every Config or NewConfigFolder call, so the path is
        /// rebuilt on each use rather than kept.
        /// </summary>
        private static string configFile()
        {
            return Path.Combine(Host.ConfigFolder, "config.json");
        }

        /// <summary>The settings dialog, opened from the ribbon with two of three standards active.</summary>
        private static void settings(Action<Form> act)
        {
            // Config makes a fresh folder with a config.json pointing at port 2737, which is read
            // back, edited and rewritten before Start so the add-in loads the edited lists.
            Host.Config("http://localhost", 2737);
            var config = JObject.Parse(File.ReadAllText(configFile()));
            config["spraakmaals"] = new JArray("Moderat nynorsk", "Konservativ nynorsk");
            // An available standard whose name holds an active one's is not active itself.
            config["spraakmaalsavail"] = new JArray("Moderat nynorsk", "Konservativ nynorsk", "Radikal nynorsk", "Moderat nynorsk 2012");
            File.WriteAllText(configFile(), config.ToString());
            var window = Host.Start();
            // Armed before the click because the settings dialog opens inside PerformClick; the
            // timer's tick, pumped by that dialog's loop, finds the form and runs act on it.
            var opened = Host.WhenOpen(f => f is FrmSettings, act);
            window.Buttons["btnInnstillinger"].PerformClick();
            // opened() stops the timer and returns the texts seen; null means the dialog never
            // became visible while the click ran.
            Assert.NotNull(opened());
            window.Close();
        }

        /// <summary>
        /// GetItemText gives each entry as the list box displays it, so a display suffix such as "
        /// - Standard" is part of the result.
        /// </summary>
        private static string[] items(Form dialog, string list)
        {
            var box = Host.Find<ListBox>(dialog, list);
            return box.Items.Cast<object>().Select(box.GetItemText).ToArray();
        }

        /// <summary>
        /// Sets the selection the button is to act on, then clicks that button.
        /// </summary>
        private static void choose(Form dialog, string list, int index, string button)
        {
            Host.Find<ListBox>(dialog, list).SelectedIndex = index;
            Host.Find<Button>(dialog, button).PerformClick();
        }

        [Fact]
        public void SettingsAddRemoveAndDefaultAreSavedByOk()
        {
            // Filled inside the callback before any click, so they hold the lists as the dialog
            // first showed them.
            string[] available = null, active = null;
            settings(dialog =>
            {
                available = items(dialog, "listBox1");
                active = items(dialog, "listBox2");
                // Traced: adding "Radikal nynorsk" makes the active list Moderat, Konservativ,
                // Radikal; removing index 1 drops Konservativ; index 1 is then Radikal, which
                // becomes the default.
                choose(dialog, "listBox1", 0, "btnTilfoj");
                choose(dialog, "listBox2", 1, "btnFjern");
                choose(dialog, "listBox2", 1, "btnDefault");
                Host.Find<Button>(dialog, "btnOk").PerformClick();
            });
            // The two active standards are left out, while "Moderat nynorsk 2012", whose name only
            // contains an active one, stays available.
            Assert.Equal(new[] { "Radikal nynorsk", "Moderat nynorsk 2012" }, available);
            Assert.Equal(new[] { "Moderat nynorsk - Standard", "Konservativ nynorsk" }, active);
            var saved = JObject.Parse(File.ReadAllText(configFile()));
            // OK wrote both the changed active list and the new default into config.json.
            Assert.Equal(new[] { "Moderat nynorsk", "Radikal nynorsk" }, saved["spraakmaals"].ToObject<string[]>());
            Assert.Equal("Radikal nynorsk", (string)saved["currentspraakmaal"]);
        }

        [Fact]
        public void SettingsWithoutDefaultRefuseOkAndCancelSavesNothing()
        {
            string info = null;
            settings(dialog =>
            {
                // Index 0 is the default "Moderat nynorsk", so after removing it no default is
                // chosen.
                choose(dialog, "listBox2", 0, "btnFjern");
                Host.Find<Button>(dialog, "btnOk").PerformClick();
                // Read after OK: the expected result is a dialog still visible, with the
                // must-choose text in labInfoText.
                info = dialog.Visible + " " + Host.Find<Label>(dialog, "labInfoText").Text;
                Host.Find<Button>(dialog, "btnAnnuler").PerformClick();
            });
            Assert.Equal("True " + ThisAddIn.settings.settingsData.txtStandardMaaVelges, info);
            // The file still holds the seeded list and default, so Cancel after the refused OK
            // saved nothing.
            var saved = JObject.Parse(File.ReadAllText(configFile()));
            Assert.Equal(new[] { "Moderat nynorsk", "Konservativ nynorsk" }, saved["spraakmaals"].ToObject<string[]>());
            Assert.Equal("Moderat nynorsk", (string)saved["currentspraakmaal"]);
        }

        [Fact]
        public void SettingsTermsAndAboutShowTheSettingsTexts()
        {
            string terms = null, about = null;
            settings(dialog =>
            {
                // Neither button blocks, since both forms are found open afterwards; Single also
                // requires exactly one of each.
                Host.Find<Button>(dialog, "btnVilkaar").PerformClick();
                Host.Find<Button>(dialog, "btnOm").PerformClick();
                var termsForm = Application.OpenForms.OfType<About>().Single();
                var aboutForm = Application.OpenForms.OfType<AboutBox>().Single();
                terms = Host.Texts(termsForm);
                about = Host.Texts(aboutForm);
                termsForm.Close();
                aboutForm.Close();
                Host.Find<Button>(dialog, "btnAnnuler").PerformClick();
            });
            var s = ThisAddIn.settings.settingsData;
            // The expected strings follow the layout of Texts: the title first, then the text of
            // every nested control in order, joined by '|'.
            Assert.Equal(s.txtVilkaar + "|" + s.txtTrailLicenseDesc, terms);
            Assert.Equal(string.Join("|", "Om " + s.omProductName, s.btnOk, s.omDescription, s.omCompanyName, s.omCopyright, s.omVersion, s.omProductName), about);
        }

        [Fact]
        public void ColourMenuItemsApplyTheChosenColour()
        {
            Host.NewConfigFolder();
            var window = Host.Start();
            var pane = ThisAddIn.activeOversettPane;
            // The context menu is a private field reached by reflection; its first four items are
            // expected to set, in order, the four colours in applied.
            var menu = (ContextMenu)typeof(OversettPaneControl).GetField("mnuContextMenu", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pane);
            var button = Host.Find<Button>(pane, "btnOversett");
            Func<Color>[] applied = { () => pane.BackColor, () => Host.Find<GroupBox>(pane, "groupBox1").ForeColor, () => button.BackColor, () => button.ForeColor };
            // None of the four starts black, so a black reading after each click shows that item's
            // effect rather than a starting value.
            Assert.All(applied, colour => Assert.NotEqual(Color.Black.ToArgb(), colour().ToArgb()));
            for (int i = 0; i < 4; i++)
            {
                // Pressing OK keeps the colour dialog's own colour, black for a fresh ColorDialog,
                // so each item applies black.
                Host.WhenOpen(f => f.Text == "Color", dialog => Host.Press(dialog, "OK"));
                menu.MenuItems[i].PerformClick();
                Assert.Equal(Color.Black.ToArgb(), applied[i]().ToArgb());
            }
            // The chosen colour is also kept in the settings as an ARGB int.
            Assert.Equal(Color.Black.ToArgb(), ThisAddIn.settings.settingsData.paneButtonTextColor);
            window.Close();
        }

        [Fact]
        public void TrialNoticeIsReadableOpensLicenceBoxAndTheMessageFollows()
        {
            Host.NewConfigFolder();
            // These flags are static and shape the pane built during Start; the trial flag is
            // cleared once the pane exists so it does not reach later steps.
            ThisAddIn.productActicatedTrail = true;
            ThisAddIn.productActiveRemaingDays = 12;
            var window = Host.Start();
            ThisAddIn.productActicatedTrail = false;
            var label = Host.Find<Label>(ThisAddIn.activeOversettPane, "labActivated");
            Assert.True(label.Visible);
            // The label shows the must-be-activated text formatted with the 12 remaining days.
            Assert.Equal(string.Format(ThisAddIn.settings.settingsData.txtProductMustBeActivated, 12), label.Text);
            // Pane back colour with a different fore colour, so the notice stays readable.
            Assert.Equal(ThisAddIn.activeOversettPane.BackColor, label.BackColor);
            Assert.NotEqual(label.BackColor.ToArgb(), label.ForeColor.ToArgb());

            // Label has no PerformClick, so the protected OnClick is invoked by reflection to
            // raise Click.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(label, new object[] { EventArgs.Empty });
            // The licence box is already open when the click returns, so it opens without
            // blocking.
            var licence = Application.OpenForms.OfType<LicenseBox>().Single();
            Host.Find<TextBox>(licence, "txtKey").Text = "ABCD-1234";
            Host.Find<Button>(licence, "btnActivate").PerformClick();
            // Activation is refused for this key, and labStatus carries that message.
            Assert.Contains("refused the licence key 'ABCD-1234'", Host.Find<Label>(licence, "labStatus").Text);
            licence.Close();

            // The message appears on a timer, so the loop pumps messages with DoEvents to let it
            // fire, for at most six seconds.
            util.ShowWordCloseMessageOnTimer();
            var waited = Stopwatch.StartNew();
            while (!ThisAddIn.mbox.Visible && waited.ElapsedMilliseconds < 6000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            // The message must not come before about 1.8 seconds; a wait that ran past six
            // seconds, with the box never shown, fails the range as well.
            Assert.InRange(waited.ElapsedMilliseconds, 1800, 6000);
            var message = Host.Texts(ThisAddIn.mbox);
            // Invoke closes mbox on the thread that created its handle.
            ThisAddIn.mbox.Invoke((Action)ThisAddIn.mbox.Close);
            Assert.Contains(ThisAddIn.settings.settingsData.txtTrailLicenseMessage, message);
            window.Close();
        }
    }
}
