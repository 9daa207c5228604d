// Stand-in for the office add-in runtime's ribbon (Microsoft.Office.Tools.Ribbon): plain objects
// holding what the designer code sets, with Perform* methods that raise the events a user would.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Microsoft.Office.Core;

namespace Microsoft.Office.Tools.Ribbon
{
    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);
    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);

    /// <summary>
    /// A class with a public constructor in this stub, whereas in the runtime it is an interface
    /// whose instances the host supplies.
    /// </summary>
    public class RibbonControlEventArgs : EventArgs
    {
        public RibbonControlEventArgs(RibbonControl control) { Control = control; }
        public RibbonControl Control { get; }
    }

    public class RibbonUIEventArgs : EventArgs
    {
        public RibbonUIEventArgs(RibbonBase ribbon) { Ribbon = ribbon; }
        public RibbonBase Ribbon { get; }
    }

    public enum RibbonControlIdType { Custom, Office }

    public class RibbonControlId
    {
        public RibbonControlIdType ControlIdType { get; set; }
        public string OfficeId { get; set; }
    }

    /// <summary>Creates the ribbon controls and keeps the ribbons built with it.</summary>
    public class RibbonFactory
    {
        internal readonly List<RibbonBase> Ribbons = new List<RibbonBase>();

        public RibbonTab CreateRibbonTab() => new RibbonTab();
        public RibbonGroup CreateRibbonGroup() => new RibbonGroup();
        public RibbonButton CreateRibbonButton() => new RibbonButton();
        public RibbonToggleButton CreateRibbonToggleButton() => new RibbonToggleButton();
        public RibbonDropDown CreateRibbonDropDown() => new RibbonDropDown();
        public RibbonDropDownItem CreateRibbonDropDownItem() => new RibbonDropDownItem();
        public RibbonSeparator CreateRibbonSeparator() => new RibbonSeparator();
        public RibbonBox CreateRibbonBox() => new RibbonBox();
        public RibbonDialogLauncher CreateRibbonDialogLauncher() => new RibbonDialogLauncher();
    }

    public abstract class RibbonBase : Component
    {
        protected RibbonBase(RibbonFactory factory)
        {
            Factory = factory;
            factory?.Ribbons.Add(this);
        }

        public RibbonFactory Factory { get; }
        public IList<RibbonTab> Tabs { get; } = new List<RibbonTab>();
        public string Name { get; set; }
        public string RibbonType { get; set; }
        /// <summary>The document window the ribbon belongs to (a workbook, document or presentation).</summary>
        public object Context { get; set; }

        public event RibbonUIEventHandler Load;

        /// <summary>Raises Load, as the host does when it shows the ribbon.</summary>
        public void PerformLoad() => Load?.Invoke(this, new RibbonUIEventArgs(this));

        /// <summary>
        /// Empty in this stub, as are the same three methods on RibbonComponent, whereas the
        /// runtime's versions hold off a ribbon's layout logic until ResumeLayout.
        /// </summary>
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }
    }

    public abstract class RibbonCollectionBase
    {
        private readonly RibbonFactory factory;

        protected RibbonCollectionBase(RibbonFactory factory) { this.factory = factory; }

        protected T GetRibbon<T>() where T : RibbonBase
        {
            foreach (var ribbon in factory.Ribbons)
                if (ribbon is T t) return t;
            return null;
        }
    }

    /// <summary>
    /// RibbonComponent and the control types below are classes here, whereas in the runtime they
    /// are interfaces whose instances come from RibbonFactory.
    /// </summary>
    public abstract class RibbonComponent : Component
    {
        public string Name { get; set; }
        public object Tag { get; set; }
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }
    }

    public abstract class RibbonControl : RibbonComponent
    {
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public string Label { get; set; }
        public string KeyTip { get; set; }
        public string ScreenTip { get; set; }
        public string SuperTip { get; set; }
        public Image Image { get; set; }
        public bool ShowImage { get; set; }
        public bool ShowLabel { get; set; } = true;
        public RibbonControlSize ControlSize { get; set; }
    }

    public class RibbonTab : RibbonComponent
    {
        public IList<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
        public string Label { get; set; }
        public string KeyTip { get; set; }
        public bool Visible { get; set; } = true;
        public RibbonControlId ControlId { get; } = new RibbonControlId();
    }

    public class RibbonGroup : RibbonComponent
    {
        public IList<RibbonControl> Items { get; } = new List<RibbonControl>();
        public string Label { get; set; }
        public string KeyTip { get; set; }
        public bool Visible { get; set; } = true;
        public RibbonDialogLauncher DialogLauncher { get; set; }

        public event RibbonControlEventHandler DialogLauncherClick;

        /// <summary>Raises DialogLauncherClick, as a click on the group's launcher does.</summary>
        public void PerformDialogLauncherClick() => DialogLauncherClick?.Invoke(this, new RibbonControlEventArgs(null));
    }

    public class RibbonDialogLauncher : RibbonComponent
    {
        public string KeyTip { get; set; }
        public string ScreenTip { get; set; }
        public string SuperTip { get; set; }
        public Image Image { get; set; }
    }

    public class RibbonButton : RibbonControl
    {
        public event RibbonControlEventHandler Click;

        /// <summary>Raises Click, as pressing the button does.</summary>
        public void PerformClick()
        {
            if (Enabled) Click?.Invoke(this, new RibbonControlEventArgs(this));
        }
    }

    public class RibbonToggleButton : RibbonControl
    {
        public bool Checked { get; set; }
        public event RibbonControlEventHandler Click;

        /// <summary>Toggles Checked and raises Click, as pressing the button does.</summary>
        public void PerformClick()
        {
            if (!Enabled) return;
            Checked = !Checked;
            Click?.Invoke(this, new RibbonControlEventArgs(this));
        }
    }

    public class RibbonCheckBox : RibbonControl
    {
        public bool Checked { get; set; }
        public event RibbonControlEventHandler Click;

        public void PerformClick()
        {
            if (!Enabled) return;
            Checked = !Checked;
            Click?.Invoke(this, new RibbonControlEventArgs(this));
        }
    }

    public class RibbonDropDownItem : RibbonComponent
    {
        public string Label { get; set; }
        public string ScreenTip { get; set; }
        public string SuperTip { get; set; }
        public Image Image { get; set; }
    }

    public class RibbonDropDown : RibbonControl
    {
        private int selectedItemIndex;

        public IList<RibbonDropDownItem> Items { get; } = new List<RibbonDropDownItem>();

        /// <summary>The selected item's index; -1 (no item) only when set so.</summary>
        public int SelectedItemIndex
        {
            get => Math.Min(selectedItemIndex, Items.Count - 1);
            set
            {
                if (value < -1 || value >= Math.Max(Items.Count, 1))
                    throw new ArgumentOutOfRangeException(nameof(value));
                selectedItemIndex = value;
            }
        }

        public RibbonDropDownItem SelectedItem
        {
            get => SelectedItemIndex < 0 ? null : Items[SelectedItemIndex];
            set
            {
                int index = Items.IndexOf(value);
                if (index < 0) throw new ArgumentException("The item is not in the list.", nameof(value));
                selectedItemIndex = index;
            }
        }

        public event RibbonControlEventHandler SelectionChanged;

        /// <summary>Selects an item and raises SelectionChanged, as a user's choice does.</summary>
        public void PerformSelectionChanged(int index)
        {
            SelectedItemIndex = index;
            SelectionChanged?.Invoke(this, new RibbonControlEventArgs(this));
        }
    }

    public class RibbonComboBox : RibbonControl
    {
        public IList<RibbonDropDownItem> Items { get; } = new List<RibbonDropDownItem>();
        public string Text { get; set; }
        public event RibbonControlEventHandler TextChanged;
        public void PerformTextChanged(string text)
        {
            Text = text;
            TextChanged?.Invoke(this, new RibbonControlEventArgs(this));
        }
    }

    public class RibbonEditBox : RibbonControl
    {
        public string Text { get; set; }
        public event RibbonControlEventHandler TextChanged;
        public void PerformTextChanged(string text)
        {
            Text = text;
            TextChanged?.Invoke(this, new RibbonControlEventArgs(this));
        }
    }

    public class RibbonSeparator : RibbonControl { }

    public class RibbonBox : RibbonControl
    {
        public IList<RibbonControl> Items { get; } = new List<RibbonControl>();
    }

    public class RibbonButtonGroup : RibbonControl
    {
        public IList<RibbonControl> Items { get; } = new List<RibbonControl>();
    }

    public class RibbonMenu : RibbonControl
    {
        public IList<RibbonControl> Items { get; } = new List<RibbonControl>();
    }

    public class RibbonSplitButton : RibbonControl
    {
        public IList<RibbonControl> Items { get; } = new List<RibbonControl>();
        public event RibbonControlEventHandler Click;
        public void PerformClick()
        {
            if (Enabled) Click?.Invoke(this, new RibbonControlEventArgs(this));
        }
    }

    public class RibbonGallery : RibbonControl
    {
        public IList<RibbonDropDownItem> Items { get; } = new List<RibbonDropDownItem>();
        public IList<RibbonButton> Buttons { get; } = new List<RibbonButton>();
    }
}
