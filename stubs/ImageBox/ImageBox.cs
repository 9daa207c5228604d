// Stands in for Cyotek.Windows.Forms.ImageBox, the zoomable image view (not served on NuGet): a Windows Forms
// control that draws an image at a zoom, fits it to the control, pans it by dragging and zooms with the wheel
// (or by clicking). Only the members part 003 uses.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Cyotek.Windows.Forms
{
    /// <summary>Where the transparency grid is drawn.</summary>
    public enum ImageBoxGridDisplayMode
    {
        None,
        Client,
        Image
    }

    /// <summary>How the mouse selects; this stand-in knows no selection.</summary>
    public enum ImageBoxSelectionMode
    {
        None
    }

    public class ImageBox : Control
    {
        Image image;
        BorderStyle borderStyle = BorderStyle.FixedSingle;
        ImageBoxGridDisplayMode gridDisplayMode = ImageBoxGridDisplayMode.Client;
        InterpolationMode interpolationMode = InterpolationMode.Default;
        int zoom = 100;
        Point offset;          // scroll position of the scaled image, in pixels
        Point panStart;        // mouse position where a pan began
        Point panOffset;       // offset when the pan began
        bool panning;

        public ImageBox()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            AllowZoom = true;
            AllowDoubleClick = false;
            AutoPan = true;
            AllowClickZoom = false;
        }

        public Image Image
        {
            get { return image; }
            set { image = value; offset = Point.Empty; Invalidate(); }
        }

        public BorderStyle BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; Invalidate(); }
        }

        public ImageBoxGridDisplayMode GridDisplayMode
        {
            get { return gridDisplayMode; }
            set { gridDisplayMode = value; Invalidate(); }
        }

        public InterpolationMode InterpolationMode
        {
            get { return interpolationMode; }
            set { interpolationMode = value; Invalidate(); }
        }

        public ImageBoxSelectionMode SelectionMode { get; set; }

        /// <summary>A left click zooms in, a right click zooms out.</summary>
        public bool AllowClickZoom { get; set; }

        /// <summary>The mouse wheel zooms.</summary>
        public bool AllowZoom { get; set; }

        /// <summary>False: a double click comes as two clicks, no DoubleClick event.</summary>
        public bool AllowDoubleClick
        {
            get { return GetStyle(ControlStyles.StandardDoubleClick); }
            set { SetStyle(ControlStyles.StandardDoubleClick, value); }
        }

        /// <summary>An image smaller than the control is drawn in its middle.</summary>
        public bool AutoCenter { get; set; } = true;

        /// <summary>Dragging with the left button moves the image.</summary>
        public bool AutoPan { get; set; }

        /// <summary>Zoom in percent.</summary>
        public int Zoom
        {
            get { return zoom; }
            set { zoom = Math.Max(1, Math.Min(3500, value)); ClampOffset(); Invalidate(); }
        }

        /// <summary>Zooms so that the whole image fits the control.</summary>
        public void ZoomToFit()
        {
            if (image == null || image.Width == 0 || image.Height == 0)
                return;
            Rectangle inner = InnerRectangle;
            double scale = Math.Min((double)inner.Width / image.Width, (double)inner.Height / image.Height);
            offset = Point.Empty;
            Zoom = (int)Math.Floor(scale * 100);
        }

        Rectangle InnerRectangle
        {
            get
            {
                Rectangle r = ClientRectangle;
                if (borderStyle != BorderStyle.None)
                    r.Inflate(-1, -1);
                return r;
            }
        }

        Size ScaledSize => image == null ? Size.Empty : new Size(image.Width * zoom / 100, image.Height * zoom / 100);

        Rectangle ImageRectangle
        {
            get
            {
                Rectangle inner = InnerRectangle;
                Size s = ScaledSize;
                int x = inner.X - offset.X, y = inner.Y - offset.Y;
                if (AutoCenter && s.Width < inner.Width) x = inner.X + (inner.Width - s.Width) / 2;
                if (AutoCenter && s.Height < inner.Height) y = inner.Y + (inner.Height - s.Height) / 2;
                return new Rectangle(new Point(x, y), s);
            }
        }

        void ClampOffset()
        {
            Rectangle inner = InnerRectangle;
            Size s = ScaledSize;
            offset = new Point(Math.Max(0, Math.Min(offset.X, s.Width - inner.Width)), Math.Max(0, Math.Min(offset.Y, s.Height - inner.Height)));
        }

        void ZoomBy(bool zoomIn)
        {
            Zoom = zoomIn ? zoom * 5 / 4 + 1 : zoom * 4 / 5;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            Rectangle imageRect = ImageRectangle;
            if (gridDisplayMode == ImageBoxGridDisplayMode.Client)
                DrawGrid(g, InnerRectangle);
            else if (gridDisplayMode == ImageBoxGridDisplayMode.Image && image != null)
                DrawGrid(g, Rectangle.Intersect(imageRect, InnerRectangle));
            if (image != null)
            {
                g.InterpolationMode = interpolationMode;
                g.DrawImage(image, imageRect);
            }
            if (borderStyle == BorderStyle.FixedSingle)
                ControlPaint.DrawBorder(g, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            else if (borderStyle == BorderStyle.Fixed3D)
                ControlPaint.DrawBorder3D(g, ClientRectangle, Border3DStyle.Sunken);
            base.OnPaint(e);
        }

        static void DrawGrid(Graphics g, Rectangle r)
        {
            using (var brush = new HatchBrush(HatchStyle.LargeCheckerBoard, Color.Gainsboro, Color.White))
                g.FillRectangle(brush, r);
        }

        protected override void OnResize(EventArgs e)
        {
            ClampOffset();
            base.OnResize(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (AutoPan && e.Button == MouseButtons.Left && image != null)
            {
                panning = true;
                panStart = e.Location;
                panOffset = offset;
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (panning)
            {
                offset = new Point(panOffset.X - (e.X - panStart.X), panOffset.Y - (e.Y - panStart.Y));
                ClampOffset();
                Invalidate();
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            bool moved = panning && (e.Location != panStart);
            panning = false;
            if (AllowClickZoom && !moved && (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right))
                ZoomBy(e.Button == MouseButtons.Left);
            base.OnMouseUp(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (AllowZoom && image != null && e.Delta != 0)
                ZoomBy(e.Delta > 0);
            base.OnMouseWheel(e);
        }
    }
}
