// Stands in for the 3D graphics system's WinForms panel layer (hoops_panel): a control that hosts a view
// of a model (parts 022/014) in its own window, and a form that holds such a panel.
using System;
using System.Windows.Forms;

namespace hoops_panel
{
    /// <summary>
    /// A control whose window (winid) the view draws into. Subclasses create m_pHModel, m_pHView and
    /// m_pHSelection, then call Init(); the panel updates the view when it is painted or resized and
    /// disposes what it holds with itself.
    /// </summary>
    public class HNPanel : Control
    {
        public HBaseModel m_pHModel;
        public HBaseView m_pHView;
        public HSelectionSet m_pHSelection;
        public HBaseOperator m_pHOperator;
        public IntPtr winid;

        public HNPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            winid = Handle;
        }

        public virtual void Init()
        {
            Paint += (sender, e) => m_pHView?.Update();
            Resize += (sender, e) => m_pHView?.Update();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_pHOperator?.Dispose();
                m_pHSelection?.Dispose();
                m_pHView?.Dispose();
                m_pHModel?.Dispose();
                m_pHOperator = null;
                m_pHSelection = null;
                m_pHView = null;
                m_pHModel = null;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>A form that holds one HNPanel.</summary>
    public class HNForm : Form
    {
        public HNPanel m_pHNPanel;
    }
}
