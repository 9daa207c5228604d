// Stands in for the 3-D chart control C1.Win.C1Chart3D (commercial, not served): keeps one chart group with a
// grid data set and paints it plainly as a wire-frame surface in a fixed oblique view, coloured by height.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace C1.Win.C1Chart3D
{
    public enum ColorSetEnum { Rainbow, RevRainbow, Grayscale }

    public class C1Chart3D : Control, ISupportInitialize
    {
        public C1Chart3D()
        {
            ChartGroups = new Chart3DGroupsCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public Chart3DGroupsCollection ChartGroups { get; private set; }

        /// <summary>Mouse interaction settings; kept, the stand-in has no interaction.</summary>
        public string InteractionData { get; set; }

        /// <summary>Serialized chart settings; kept as given.</summary>
        public string PropBag { get; set; }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        public void SaveImage(Stream stream, ImageFormat format)
        {
            using (var bitmap = Render()) bitmap.Save(stream, format);
        }

        public void SaveImage(string fileName, ImageFormat format)
        {
            using (var bitmap = Render()) bitmap.Save(fileName, format);
        }

        private Bitmap Render()
        {
            var bitmap = new Bitmap(Math.Max(1, Width), Math.Max(1, Height));
            using (var g = Graphics.FromImage(bitmap)) Draw(g, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
            return bitmap;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw(e.Graphics, ClientRectangle);
        }

        private void Draw(Graphics g, Rectangle bounds)
        {
            g.Clear(BackColor);
            var grid = ChartGroups[0].ChartData.SetGrid.GridData;
            if (grid == null || bounds.Width < 20 || bounds.Height < 20) return;
            int nx = grid.GetLength(0), ny = grid.GetLength(1);
            double min = double.MaxValue, max = double.MinValue;
            foreach (var v in grid) { min = Math.Min(min, v); max = Math.Max(max, v); }
            double range = max > min ? max - min : 1;
            // oblique projection: x to the right, y up and to the right, z up
            float w = bounds.Width * 0.6f, d = bounds.Width * 0.3f, h = bounds.Height * 0.45f;
            float ox = bounds.Left + bounds.Width * 0.05f, oy = bounds.Bottom - bounds.Height * 0.1f;
            Func<int, int, PointF> project = (i, j) =>
            {
                float fx = nx > 1 ? (float)i / (nx - 1) : 0, fy = ny > 1 ? (float)j / (ny - 1) : 0;
                float fz = (float)((grid[i, j] - min) / range);
                return new PointF(ox + fx * w + fy * d, oy - fy * d * 0.5f - fz * h);
            };
            bool reverse = ChartGroups.ContourStyles.ColorSet == ColorSetEnum.RevRainbow;
            for (int i = 0; i < nx; i++)
                for (int j = 0; j < ny; j++)
                {
                    double level = (grid[i, j] - min) / range;
                    using (var pen = new Pen(ColorOf(reverse ? 1 - level : level)))
                    {
                        if (i + 1 < nx) g.DrawLine(pen, project(i, j), project(i + 1, j));
                        if (j + 1 < ny) g.DrawLine(pen, project(i, j), project(i, j + 1));
                    }
                }
        }

        private static Color ColorOf(double level)
        {
            // blue (0) to red (1) through green
            int r = (int)(255 * Math.Max(0, Math.Min(1, 2 * level - 1)));
            int b = (int)(255 * Math.Max(0, Math.Min(1, 1 - 2 * level)));
            return Color.FromArgb(r, 255 - r - b < 0 ? 0 : 255 - r - b, b);
        }
    }

    public class Chart3DGroupsCollection
    {
        private readonly Chart3DGroup group;

        internal Chart3DGroupsCollection(C1Chart3D owner)
        {
            group = new Chart3DGroup(owner);
            ContourStyles = new ContourStyles();
        }

        public Chart3DGroup this[int index]
        {
            get
            {
                if (index != 0) throw new ArgumentOutOfRangeException("index");
                return group;
            }
        }

        public ContourStyles ContourStyles { get; private set; }
    }

    public class ContourStyles
    {
        public ColorSetEnum ColorSet { get; set; }
    }

    public class Chart3DGroup
    {
        internal Chart3DGroup(C1Chart3D owner)
        {
            Contour = new Chart3DContour();
            ChartData = new Chart3DData(owner);
        }

        public Chart3DContour Contour { get; private set; }
        public Chart3DData ChartData { get; private set; }
    }

    public class Chart3DContour
    {
        public bool IsZoned { get; set; }
    }

    public class Chart3DData
    {
        internal Chart3DData(C1Chart3D owner)
        {
            SetGrid = new Chart3DDataSetGrid(owner);
        }

        public Chart3DDataSetGrid SetGrid { get; private set; }
    }

    /// <summary>A regular grid of heights, indexed [column, row] like the array it is given.</summary>
    public class Chart3DDataSetGrid
    {
        private readonly C1Chart3D owner;
        private double[,] gridData;

        internal Chart3DDataSetGrid(C1Chart3D owner)
        {
            this.owner = owner;
        }

        public double[,] GridData
        {
            get { return gridData; }
            set { gridData = value == null ? null : (double[,])value.Clone(); owner.Invalidate(); }
        }

        public double ColumnOrigin { get; set; }
        public double RowOrigin { get; set; }

        public void SetValue(int column, int row, double value)
        {
            gridData[column, row] = value;
            owner.Invalidate();
        }
    }
}
