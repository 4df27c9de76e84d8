using System.IO;
using System.Runtime.InteropServices;
using AldaRia.Utils;
using Office = Microsoft.Office.Core;
using Word = Microsoft.Office.Interop.Word;

namespace AldaRia.Ribbon
{
    /// <summary>
    /// The add-in's ribbon group and text context menu (Ribbon XML in OversettRibbon.xml). Office
    /// calls the callbacks named in the XML with the control that was clicked.
    /// </summary>
    [ComVisible(true)]
    public class OversettRibbon : Office.IRibbonExtensibility
    {
        private Office.IRibbonUI ribbon;

        public string GetCustomUI(string ribbonID)
        {
            using (var reader = new StreamReader(typeof(OversettRibbon).Assembly.GetManifestResourceStream("AldaRia.Ribbon.OversettRibbon.xml")))
            {
                return reader.ReadToEnd();
            }
        }

        public void Ribbon_Load(Office.IRibbonUI ribbonUI)
        {
            ribbon = ribbonUI;
        }

        /// <summary>
        /// Translates the selected text, or the paragraph at the cursor when nothing is selected.
        /// </summary>
        public void ContextOversettParagraph()
        {
            Word.Application app = Globals.ThisAddIn.Application;
            Word.Range range = app.Selection.Range;
            if (range.Start == range.End)
            {
                range = app.Selection.Paragraphs[1].Range;
            }
            ContextUtils.Oversett(range, app);
        }

        /// <summary>
        /// Makes Office ask visSkjul_getLabel again, after the pane was shown or hidden. Before
        /// Office has loaded the ribbon there is no label to refresh.
        /// </summary>
        public void visSkjulInvalidategetLabel()
        {
            if (ribbon != null)
            {
                ribbon.InvalidateControl("btnVisSkjul");
            }
        }

        public string visSkjul_getLabel(Office.IRibbonControl control)
        {
            return ThisAddIn.activeCustomTaskPane.Visible ? "Skjul panel" : "Vis panel";
        }

        public void btnOversett_Click(Office.IRibbonControl control)
        {
            ContextOversettParagraph();
        }

        public void btnVisSkjul_Click(Office.IRibbonControl control)
        {
            ThisAddIn.activeCustomTaskPane.Visible = !ThisAddIn.activeCustomTaskPane.Visible;
            visSkjulInvalidategetLabel();
        }

        public void btnOversettDokument_Click(Office.IRibbonControl control)
        {
            HttpsWordFileRequest.SelectDocFileNamed(ThisAddIn.config.configData.currentspraakmaal, "", Globals.ThisAddIn.Application);
        }

        public void btnOversettFil_Click(Office.IRibbonControl control)
        {
            HttpsWordFileRequest.SelectDocFile(ThisAddIn.config.configData.currentspraakmaal, "", Globals.ThisAddIn.Application);
        }

        public void btnInnstillinger_Click(Office.IRibbonControl control)
        {
            using (var settingsDialog = new FrmSettings())
            {
                settingsDialog.ShowDialog();
            }
        }
    }
}
