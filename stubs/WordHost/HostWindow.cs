// Stand-in for Word's window and for the VSTO runtime that loads the add-in into it: it starts
// ThisAddIn as VSTO does, builds the ribbon's buttons and the text's context menu from the
// add-in's Ribbon XML, shows the active document read-only (selection = Word's Selection) and
// docks the add-in's task panes at the right.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using AldaRia;
using Microsoft.Office.Core;
using Microsoft.Office.Tools;

namespace WordHost
{
    public class HostWindow : Form, IRibbonUI
    {
        private static readonly XNamespace UI = "http://schemas.microsoft.com/office/2009/07/customui";
        private readonly WordApplication app;
        private readonly IRibbonExtensibility ribbon;
        private readonly RichTextBox view = new RichTextBox();
        private readonly FlowLayoutPanel ribbonBar = new FlowLayoutPanel();
        private readonly Dictionary<string, XElement> labelled = new Dictionary<string, XElement>();

        public HostWindow(WordApplication app)
        {
            this.app = app;
            AddIn = new ThisAddIn();
            AddIn.Application = app;
            ((WordSystem)app.System).Window = this;
            Size = new Size(1100, 760);

            view.Dock = DockStyle.Fill;
            view.ReadOnly = true;
            view.HideSelection = false;
            // Mono's SelectionLength counts each line break twice; the selected text has the true length.
            view.SelectionChanged += (s, e) => app.Active.Select(view.SelectionStart, view.SelectionStart + view.SelectedText.Length);
            Controls.Add(view);

            // VSTO asks for the ribbon before it raises Startup; Office loads the ribbon's XML after.
            ribbon = AddIn.CreateRibbonExtensibilityObject();
            AddIn.ThisAddIn_Startup(this, EventArgs.Empty);
            foreach (CustomTaskPane pane in AddIn.CustomTaskPanes)
            {
                dock(pane);
            }

            ribbonBar.Dock = DockStyle.Top;
            ribbonBar.AutoSize = true;
            Controls.Add(ribbonBar);
            var ui = XDocument.Parse(ribbon.GetCustomUI("Microsoft.Word.Document")).Root;
            foreach (var button in ui.Descendants(UI + "group").Elements(UI + "button"))
            {
                ribbonBar.Controls.Add(makeButton(button));
            }
            view.ContextMenuStrip = new ContextMenuStrip();
            foreach (var button in ui.Descendants(UI + "contextMenu").Elements(UI + "button"))
            {
                var item = new ToolStripMenuItem(label(button));
                item.Click += (s, e) => callback(button, "onAction");
                view.ContextMenuStrip.Items.Add(item);
            }
            callback(ui, "onLoad", this);

            app.ActiveDocumentChanged += (s, e) => showDocument();
            showDocument();
            Shown += documentChanged;
            FormClosed += (s, e) => AddIn.ThisAddIn_Shutdown(this, EventArgs.Empty);
        }

        public ThisAddIn AddIn { get; private set; }

        /// <summary>The ribbon's buttons, by the id of their control.</summary>
        public Dictionary<string, Button> Buttons { get; } = new Dictionary<string, Button>();

        /// <summary>The text's context menu, as the add-in's Ribbon XML makes it.</summary>
        public ContextMenuStrip TextContextMenu { get { return view.ContextMenuStrip; } }

        private void dock(CustomTaskPane pane)
        {
            var splitter = new Splitter { Dock = DockStyle.Right, Visible = pane.Visible };
            pane.Control.Dock = DockStyle.Right;
            pane.Control.Visible = pane.Visible;
            pane.VisibleChanged += (s, e) => splitter.Visible = pane.Control.Visible = pane.Visible;
            Controls.Add(splitter);
            Controls.Add(pane.Control);
        }

        private Button makeButton(XElement element)
        {
            var button = new Button { AutoSize = true, Text = label(element) };
            string id = (string)element.Attribute("id");
            button.Click += (s, e) => callback(element, "onAction");
            Buttons[id] = button;
            if (element.Attribute("getLabel") != null)
            {
                labelled[id] = element;
            }
            return button;
        }

        private string label(XElement element)
        {
            return element.Attribute("getLabel") != null ? (string)callback(element, "getLabel") : (string)element.Attribute("label");
        }

        /// <summary>
        /// Calls the ribbon's method named by the attribute, as Office does: what it throws is
        /// written to standard error, and Word goes on.
        /// </summary>
        private object callback(XElement element, string attribute, object argument = null)
        {
            string name = (string)element.Attribute(attribute);
            if (name == null) return null;
            try
            {
                return ribbon.GetType().GetMethod(name).Invoke(ribbon, new[] { argument ?? new RibbonControl((string)element.Attribute("id")) });
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine(e.InnerException);
                return null;
            }
        }

        public void InvalidateControl(string ControlID)
        {
            if (labelled.TryGetValue(ControlID, out XElement element))
            {
                Buttons[ControlID].Text = label(element);
            }
        }

        private WordDocument shown;

        private void showDocument()
        {
            if (shown != null) shown.Changed -= documentChanged;
            shown = app.Active;
            shown.Changed += documentChanged;
            Text = shown.Name + " - Word";
            documentChanged(null, EventArgs.Empty);
        }

        /// <summary>Shows the document's text ('\r' as a line break, one for one) and its links.</summary>
        private void documentChanged(object sender, EventArgs e)
        {
            var selection = shown.Selected;
            int start = selection.Start, end = selection.End;
            view.ReadOnly = false;
            view.Text = shown.Text.Replace('\r', '\n');
            foreach (var link in shown.Links)
            {
                view.Select(link.Start, link.End - link.Start);
                view.SelectionColor = Color.Blue;
                view.SelectionFont = new Font(view.Font, FontStyle.Underline);
            }
            view.ReadOnly = true;
            view.Select(start, end - start);
        }

        private class RibbonControl : IRibbonControl
        {
            public RibbonControl(string id)
            {
                Id = id;
            }

            public string Id { get; private set; }
        }
    }
}
