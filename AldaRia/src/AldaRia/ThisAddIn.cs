/*
 * Sets up the add-in when Word starts and saves its state when Word closes. Startup reads
 * settings.json beside the add-in assembly and config.json under the roaming application-data
 * folder. It opens a file log there, then builds the shared message box and the translation pane
 * and adds the pane to Word. Everything lives in static fields, so the ribbon, the pane and the
 * utilities read and change it through ThisAddIn. The pane width kept in customTaskPaneWidth is
 * written back to the config at shutdown.
 */
using System;
using System.IO;
using AldaRia.Ribbon;
using AldaRia.Utils;
using Microsoft.Office.Tools;
using Serilog;
using Serilog.Events;
using Office = Microsoft.Office.Core;
using Word = Microsoft.Office.Interop.Word;

namespace AldaRia
{
    /// <summary>
    /// The add-in: Word (through the VSTO runtime) sets Application, calls
    /// CreateRibbonExtensibilityObject and ThisAddIn_Startup, and ThisAddIn_Shutdown when it closes.
    /// Its state is static, so the ribbon, the pane and the utilities reach it as ThisAddIn.X.
    /// </summary>
    public partial class ThisAddIn
    {
        public static Build_version build_version = Build_version.PUBLIC;
        public static Settings settings;
        public static Config config;
        public static ILogger logger;
        public static AlertBox mbox;
        public static OversettRibbon nnMenureq;
        public static OversettPaneControl activeOversettPane;
        public static CustomTaskPane activeCustomTaskPane;
        /// <summary>
        /// Starts as the config's panelwidth and is written back to it at shutdown.
        /// </summary>
        public static int customTaskPaneWidth;
        public static bool hostIsUp;
        public static bool nnTextManuelChanged;
        public static bool selectEnabled;
        public static bool activeShowFormat;
        public static bool productActicatedTrail;
        public static int productActiveRemaingDays;

        public Word.Application Application;

        public CustomTaskPaneCollection CustomTaskPanes = new CustomTaskPaneCollection();

        public void ThisAddIn_Startup(object sender, EventArgs e)
        {
            // Set first, since OversettRibbon reaches Word through Globals.ThisAddIn.Application.
            Globals.ThisAddIn = this;
            // CodeBase, not Location: the host may run a shadow copy of the add-in.
            string addInFolder = Path.GetDirectoryName(new Uri(typeof(ThisAddIn).Assembly.CodeBase).LocalPath);
            settings = new Settings(Path.Combine(addInFolder, "settings.json"));
            string configFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "AldaRia");
            // Does nothing if the folder exists; the config and the log both need it.
            Directory.CreateDirectory(configFolder);
            config = new Config(Path.Combine(configFolder, "config.json"));
            // The config must be loaded first, because its debug flag picks Debug or Information
            // as the lowest level written.
            logger = new LoggerConfiguration()
                .MinimumLevel.Is(config.configData.debug ? LogEventLevel.Debug : LogEventLevel.Information)
                .WriteTo.File(Path.Combine(configFolder, "AldaRia.log"))
                .CreateLogger();
            mbox = new AlertBox();
            customTaskPaneWidth = config.configData.panelwidth;

            // The pane is filled from the settings and the config before it is added to Word.
            activeOversettPane = new OversettPaneControl();
            activeOversettPane.setTexts();
            activeOversettPane.fillSprakmallDD();
            activeOversettPane.setAuto(config.configData.automatisk);
            activeOversettPane.setBtnAktivate(productActicatedTrail);
            activeCustomTaskPane = CustomTaskPanes.Add(activeOversettPane, settings.settingsData.txtOversettPaneControl);
            activeCustomTaskPane.Width = config.configData.panelwidth;
            activeCustomTaskPane.Visible = settings.settingsData.showPanelOnStart;
        }

        public void ThisAddIn_Shutdown(object sender, EventArgs e)
        {
            // Copies the width kept while Word ran into the config; the config is written to disk
            // only when config.save is true.
            config.configData.panelwidth = customTaskPaneWidth;
            if (config.save)
            {
                config.saveConfig();
            }
        }

        public Office.IRibbonExtensibility CreateRibbonExtensibilityObject()
        {
            nnMenureq = new OversettRibbon();
            return nnMenureq;
        }
    }

    /// <summary>
    /// The add-in's global objects, as VSTO generates them.
    /// </summary>
    public sealed partial class Globals
    {
        public static ThisAddIn ThisAddIn { get; internal set; }
    }
}
