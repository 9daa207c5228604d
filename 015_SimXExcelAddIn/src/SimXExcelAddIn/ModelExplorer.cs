/*
 * A Windows Forms control that shows model elements in a themed tree view, with a context menu and
 * toolbar buttons. FillTree keeps the ribbon and importer in fields, then fills the tree through
 * its boolean overload. CreateBitmap turns an array of boxed byte values into an image, and
 * IsVisible hides elements flagged as protected or hidden.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Reflection;
using SimX39;
using AddInCommons;
using System.ComponentModel;
using Excel = Microsoft.Office.Interop.Excel;
namespace SimXExcelAddIn
{
    public partial class ModelExplorer : UserControl
    {
        private Importer importer;
        RibbonExcel ribbon;
        private System.ComponentModel.IContainer components;
        private AddInCommons.TreeViewEx treeView1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cmdInsertParamTable;
        private System.Windows.Forms.ToolStripMenuItem cmdInsertResultTable;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnCheckBoxes;
        private System.Windows.Forms.ToolStripButton btnImport;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;

        public ModelExplorer()
        {
            InitializeComponent();
#pragma warning disable CA1416 // Validate platform compatibility
            // Reading Handle forces the tree view's window to be created, so the explorer theme
            // applies to a real native control.
            NativeInterop.SetWindowTheme(treeView1.Handle, "explorer", null);
#pragma warning restore CA1416 // Validate platform compatibility
        }

        private Bitmap CreateBitmap(object[] objBuf)
        {

            // A null or empty array yields null instead of an image.
            if (objBuf == null || objBuf.Count() == 0)
            {
                return null;
            }

            byte[] byteBuf = new byte[objBuf.Count()];
            for (int i = 0; i < objBuf.Count(); i++)
            {
                // Each element must be a boxed byte; unboxing any other type, such as a boxed int,
                // throws InvalidCastException.
                byteBuf[i] = (byte)objBuf[i];
            }
            Bitmap icon = new Bitmap(new MemoryStream(byteBuf));

            return icon;
        }

        private bool IsVisible(dynamic e)
        {
            // Any nonzero flag hides the element: protected 0 and hidden 1 returns false.
            if ((int)e.GetProperty(SimProperty.simIsProtected) != 0)
            {

                return false;
            }
            if ((int)e.GetProperty(SimProperty.simIsHidden) != 0)
            {

                return false;
            }
            return true;
        }

        public void FillTree(RibbonExcel ribbon, Importer importer)
        {
            this.importer = importer;
            this.ribbon = ribbon;

            FillTree(true);
        }


    }

}
