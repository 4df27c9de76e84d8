// Stand-in for the VSTO runtime's custom task pane (Microsoft.Office.Tools), which only exists
// inside Office on Windows. It holds the pane's control, title, visibility and width; the Word
// stand-in (stubs/WordHost) docks the control and follows Visible and Width.
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Microsoft.Office.Tools
{
    public class CustomTaskPane
    {
        private bool visible;

        public CustomTaskPane(UserControl control, string title)
        {
            Control = control;
            Title = title;
        }

        public UserControl Control { get; private set; }

        public string Title { get; private set; }

        public event EventHandler VisibleChanged;

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                VisibleChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public int Width
        {
            get { return Control.Width; }
            set { Control.Width = value; }
        }
    }

    public class CustomTaskPaneCollection : Collection<CustomTaskPane>
    {
        public CustomTaskPane Add(UserControl control, string title)
        {
            var pane = new CustomTaskPane(control, title);
            Add(pane);
            return pane;
        }
    }
}
