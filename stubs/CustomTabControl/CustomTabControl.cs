// Stands in for System.Windows.Forms.CustomTabControl (a TabControl with styled tab headers):
// a plain TabControl that keeps the style settings the caller makes.
using System.Drawing;

namespace System.Windows.Forms
{
    public class CustomTabControl : TabControl
    {
        private TabStyle displayStyle = TabStyle.Default;

        public CustomTabControl()
        {
            DisplayStyleProvider = new TabStyleProvider(this);
        }

        public TabStyle DisplayStyle
        {
            get { return displayStyle; }
            set { displayStyle = value; Invalidate(); }
        }

        public TabStyleProvider DisplayStyleProvider { get; private set; }
    }

    /// <summary>The header style settings; Padding is handed on to the tab control.</summary>
    public class TabStyleProvider
    {
        private readonly CustomTabControl tabControl;

        public TabStyleProvider(CustomTabControl tabControl)
        {
            this.tabControl = tabControl;
        }

        public Color BorderColor { get; set; }
        public Color BorderColorHot { get; set; }
        public Color BorderColorSelected { get; set; }
        public Color CloserColor { get; set; }
        public bool FocusTrack { get; set; }
        public bool HotTrack { get; set; }
        public ContentAlignment ImageAlign { get; set; }
        public float Opacity { get; set; } = 1F;
        public int Overlap { get; set; }
        public int Radius { get; set; }
        public bool ShowTabCloser { get; set; }
        public Color TextColor { get; set; }
        public Color TextColorDisabled { get; set; }
        public Color TextColorSelected { get; set; }

        public Point Padding
        {
            get { return tabControl.Padding; }
            set { tabControl.Padding = value; }
        }
    }
}
