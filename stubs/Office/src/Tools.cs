// Stand-in for the office add-in runtime (Microsoft.Office.Tools): the factory the generated
// Globals class hands out, and the custom task panes that hold an add-in's user control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;

namespace Microsoft.Office.Tools
{
    public class Factory
    {
        private readonly RibbonFactory ribbonFactory = new RibbonFactory();
        public RibbonFactory GetRibbonFactory() => ribbonFactory;
    }

    /// <summary>
    /// A class in this stub, whereas in the runtime CustomTaskPane is an interface that the host
    /// implements.
    /// </summary>
    public class CustomTaskPane : IDisposable
    {
        private bool visible;

        internal CustomTaskPane(UserControl control, string title, object window)
        {
            Control = control;
            Title = title;
            Window = window;
        }

        public UserControl Control { get; }
        public string Title { get; }
        public object Window { get; }
        public int Width { get; set; } = 300;
        public int Height { get; set; }

        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                Control.Visible = value;
                VisibleChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler VisibleChanged;

        public void Dispose() => Control.Dispose();
    }

    public class CustomTaskPaneCollection : IEnumerable<CustomTaskPane>
    {
        private readonly List<CustomTaskPane> panes = new List<CustomTaskPane>();

        /// <summary>
        /// Leaves Window null, where the runtime ties a pane added this way to the active window.
        /// </summary>
        public CustomTaskPane Add(UserControl control, string title) => Add(control, title, null);

        public CustomTaskPane Add(UserControl control, string title, object window)
        {
            var pane = new CustomTaskPane(control, title, window);
            panes.Add(pane);
            return pane;
        }

        public bool Remove(CustomTaskPane customTaskPane)
        {
            customTaskPane?.Dispose();
            return panes.Remove(customTaskPane);
        }

        public int Count => panes.Count;
        public CustomTaskPane this[int index] => panes[index];
        public IEnumerator<CustomTaskPane> GetEnumerator() => panes.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
