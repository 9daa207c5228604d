/*
 * Part of a UserControl that holds a themed tree view with a toolbar and context menu. It also has
 * helpers that turn raw byte data into bitmaps and decide which model elements to show. The
 * constructor must build the controls before the tree view's handle can be themed. IsVisible reads
 * element properties through dynamic dispatch, so wrong property types fail only at run time.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SimXPowerPointAddIn
{
    public partial class ModelExplorer : UserControl
    {
        /// <summary>
        /// Fixed image indexes, 0 to 9, one for each kind of item shown.
        /// </summary>
        private const int iImageModel = 0;
        private const int iImageParameter = 1;
        private const int iImageResult = 2;
        private const int iImageResultNoProt = 3;
        private const int iImageConnection = 4;
        private const int iImageElement = 5;
        private const int iImageDisplWnd = 6;
        private const int iImageDisplPage = 7;
        private const int iImageDiagramView = 8;
        private const int iImageFFT = 9;

        private const string displWnd = "displWnd";
        private const string displPage = "displPage";
        private const string diagramView = "diagramView";
        private const string EFTable = "EFTable";
        private const string DeviationTable = "DeviationTable";
        private const string EnergyTable = "EnergyTable";

        private ImageList imageList1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem cmdInsertParamTable;
        private ToolStripMenuItem cmdInsertResultTable;
        private ToolStripPanel BottomToolStripPanel;
        private ToolStripPanel TopToolStripPanel;
        private ToolStripPanel RightToolStripPanel;
        private ToolStripPanel LeftToolStripPanel;
        private ToolStripContentPanel ContentPanel;
        private AddInCommons.TreeViewEx treeView1;
        private ToolStripContainer toolStripContainer1;
        private ToolStrip toolStrip1;
        private ToolStripButton tsBtnCheck;
        private ToolStripButton tsButtonNewParamTable;
        private ToolStripButton tsButtonNewChartYt;
        private ToolStripButton tsButtonNewChartYx;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private System.ComponentModel.IContainer components = null;

        public ModelExplorer()
        {
            this.InitializeComponent();
            // Reading Handle forces the window handle to exist, so InitializeComponent must run
            // first; the Win32 explorer theme gives the tree the Windows Explorer look.
            AddInCommons.NativeInterop.SetWindowTheme(treeView1.Handle, "explorer", null);
        }

        private Bitmap CreateBitmap(object[] objBuf)
        {
            // Null or empty input gives null, not an empty bitmap.
            if (objBuf == null || objBuf.Count()== 0)
                return null;

            byte[] buf = new byte[objBuf.Count()];
            for (int i = 0; i < objBuf.Count(); i++)
            {
                // This is an unboxing cast, so each element must be a boxed byte or an
                // InvalidCastException is thrown.
                buf[i] = (byte)objBuf[i];
            }
            MemoryStream memoryStream = new MemoryStream(buf);
            // The stream stays open because a GDI+ Bitmap may read from its source stream for its
            // whole lifetime.
            return new Bitmap(memoryStream);
        }

        private bool IsVisible(dynamic e)
        {
            // Any nonzero flag hides the element: protected 0 and hidden 1 gives false. The int
            // casts throw if a property value is not a boxed int.
            if ((int)e.GetProperty(SimX39.SimProperty.simIsProtected) != 0) return false;
            if ((int)e.GetProperty(SimX39.SimProperty.simIsHidden) != 0) return false;
            return true;
        }

        /// <summary>
        /// Both start as null, so code using them must allow for that until they are set.
        /// </summary>
        private RibbonPowerPoint ribbon = null;
        private Importer importer = null;
    }
}
