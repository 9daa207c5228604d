/*
 * A Windows Forms user control that shows a model in a tree view with icons from a shared image
 * list, and that keeps the ribbon and importer references it works with. The constructor builds
 * the child controls, gives the tree the Explorer visual theme and loads ten icons whose positions
 * the iImage constants name. Two helpers turn a buffer of boxed bytes into a bitmap and decide
 * from an element's protected and hidden flags whether it counts as visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Office = Microsoft.Office.Core;
using Word = Microsoft.Office.Interop.Word;

namespace SimXWordAddIn
{
    public partial class ModelExplorer : UserControl
    {
        /// <summary>
        /// The ribbon's importer, handed over by FillTree; it writes the inserts into the document.
        /// </summary>
        private Importer importer = null;
        /// <summary>
        /// Each iImage value is the position of an icon in imageList1, so it stays right only while
        /// the constructor adds the images in this same order, starting at index 0.
        /// </summary>
        private const int iImageModel = 0;
        private const int iImageParameter = 1;
        private const int iImageResult = 2;
        private const int iImageConnection = 3;
        private const int iImageElement = 4;
        /// <summary>
        /// The members reuse the connection and element icon indices, 3 and 4, so casting a member
        /// to int gives its image list position directly.
        /// </summary>
        private enum smallImgIndex { connection = iImageConnection, obj = iImageElement }
        private const int iImageDisplWnd = 5;
        private const int iImageDisplPage = 6;
        private const int iImageDiagramView = 7;
        private const int iImageResultNoProt = 8;
        private const int iImageFFT = 9;
        private const string EFTable = "EFTable";
        private const string DeviationTable = "DeviationTable";
        private const string EnergyTable = "EnergyTable";
        private const string displWnd = "displWnd";
        private const string displPage = "displPage";
        private const string diagramView = "diagramView";
        private RibbonWord ribbon = null;
        private Dictionary<string, int> imageIds = new Dictionary<string, int>();

        private AddInCommons.TreeViewEx treeView1;
        private ImageList imageList1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem cmdInsertParamTable;
        private ToolStripMenuItem cmdInsertResultTable;
        private ToolStrip toolStrip1;
        private ToolStripButton tsBtnCheck;
        private ToolStripButton tsButtonNewChartYt;
        private ToolStripContainer toolStripContainer1;
        private ToolStripButton tsButtonNewChartYx;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsButtonNewParamTable;
        private ToolStripSeparator toolStripSeparator2;
        private IContainer components = null;

        public ModelExplorer()
        {
            // This must run first, because the theme call and the image loading below use
            // treeView1 and imageList1, which it creates.
            InitializeComponent();

            // VS theme for the Tree view
            AddInCommons.NativeInterop.SetWindowTheme(treeView1.Handle, "explorer", null);

            // Images of the image list
            imageList1.TransparentColor = Color.Magenta;
            // Magenta pixels in these resources are drawn transparent, and the order of these Add
            // calls fixes each image's index.
            imageList1.Images.Add(SimXWordAddIn.Properties.Resources.model); // 0
            imageList1.Images.Add(SimXWordAddIn.Properties.Resources.parameter); // 1
            imageList1.Images.Add(SimXWordAddIn.Properties.Resources.result); // 2
            imageList1.Images.Add(SimXWordAddIn.Properties.Resources.connection); // 3
            imageList1.Images.Add(SimXWordAddIn.Properties.Resources.element); // 4
            imageList1.Images.Add(SimXWordAddIn.Properties.Resources.displWnd); // 5
            imageList1.Images.Add(SimXWordAddIn.Properties.Resources.displPage); // 6
            imageList1.Images.Add(SimXWordAddIn.Properties.Resources.diagramView); // 7
            imageList1.Images.Add(SimXWordAddIn.Properties.Resources.resultProt); // 8
            imageList1.Images.Add(SimXWordAddIn.Properties.Resources.FFT); // 9
        }

        #region private helper functions
        private Bitmap CreateBitmap(object[] objBuf)
        {
            // Null or empty input returns null instead of throwing, so callers must handle a
            // missing picture.
            if (objBuf == null || objBuf.Count() == 0) return null;
            byte[] bufBinary = new byte[objBuf.Count()];
            // Each element is unboxed to byte, so an element that is not a boxed byte throws
            // InvalidCastException; for example, three boxed bytes give a three-byte array.
            for (int i = 0; i < objBuf.Count(); ++i)
                bufBinary[i] = (byte)objBuf[i];
            // A Bitmap built from a stream needs that stream open for the bitmap's whole lifetime,
            // so it is not disposed here.
            MemoryStream buf = new MemoryStream(bufBinary);
            return new Bitmap(buf);
        }

        /// <summary>
        /// The dynamic calls bind at run time, so an object without a matching GetProperty fails
        /// only when this runs.
        /// </summary>
        private bool IsVisible(dynamic e)
        {
            // Any nonzero value counts as set, and a protected element returns false before its
            // hidden flag is read.
            if (e.GetProperty(SimX39.SimProperty.simIsProtected) != 0)
                return false;
            if (e.GetProperty(SimX39.SimProperty.simIsHidden) != 0)
                return false;
            return true;
        }
        #endregion
    }
}
