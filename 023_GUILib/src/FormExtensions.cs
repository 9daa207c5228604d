/*
 * Saves a form's window state and bounds as a pipe-separated string and restores them inside the
 * primary screen's working area. It also binds keyboard shortcuts to tool strip buttons.
 * SerializeDimensions writes the fields in the order DeserializeDimensions reads them, so the two
 * must change together.
 */
namespace GUILib;  

    using System.Drawing;
    using System.Windows.Forms;

    public static class FormExtensions
    {
        /// <summary>
        /// Expects "State|X|Y|Width|Height", e.g. "Normal|10|20|800|600". A null string, fewer than
        /// five parts or a field that will not parse falls into the catch, and the form is centred
        /// on its parent instead. A Minimized state changes nothing but StartPosition.
        /// </summary>
        public static void DeserializeDimensions(this Form form, string dimensions)
        {
            try
            {
                string[] parts = dimensions.Split('|');
                FormWindowState state = (FormWindowState) System.Enum.Parse(typeof (FormWindowState), parts[0]);
                int x = int.Parse(parts[1]);
                int y = int.Parse(parts[2]);
                int width = int.Parse(parts[3]);
                int height = int.Parse(parts[4]);
                switch (state)
                {
                    case FormWindowState.Normal:
                        if (form.WindowState != state)
                            form.WindowState = state;
                        Rectangle rectangle = new Rectangle(x, y, width, height);
                        rectangle = FormExtensions.Reshape(rectangle, Screen.PrimaryScreen.WorkingArea);
                        form.Width = rectangle.Width;
                        form.Height = rectangle.Height;
                        form.Left = rectangle.Left;
                        form.Top = rectangle.Top;
                        break;
                    case FormWindowState.Maximized:
                        form.WindowState = state;
                        break;
                }
                // Manual makes the restored Left and Top take effect when the form is shown.
                form.StartPosition = FormStartPosition.Manual;
            }
            catch
            {
                form.StartPosition = FormStartPosition.CenterParent;
            }
        }

        /// <summary>
        /// Size is clamped to the screen first, so at most one of the left/right shifts and one of
        /// the top/bottom shifts can apply. E.g. (-50, 100, 800, 600) on a 1920x1040 area at 0,0
        /// overflows left by 50 and moves to X = 0.
        /// </summary>
        private static Rectangle Reshape(Rectangle form, Rectangle screen)
        {
            form.Width = System.Math.Min(form.Width, screen.Width);
            form.Height = System.Math.Min(form.Height, screen.Height);
            int leftOverflow = screen.Left - form.Left;
            if (leftOverflow > 0)
                form.X += leftOverflow;
            int rightOverflow = form.Right - screen.Right;
            if (rightOverflow > 0)
                form.X -= rightOverflow;
            int topOverflow = screen.Top - form.Top;
            if (topOverflow > 0)
                form.Y += topOverflow;
            int bottomOverflow = form.Bottom - screen.Bottom;
            if (bottomOverflow > 0)
                form.Y -= bottomOverflow;
            return form;
        }

        public static string SerializeDimensions(this Form form)
        {
            return string.Format("{0}|{1}|{2}|{3}|{4}", form.WindowState, form.Location.X, form.Location.Y, form.Size.Width, form.Size.Height);
        }

        /// <summary>
        /// The button must already sit on a ToolStrip, because its Owner receives the hidden item.
        /// </summary>
        public static void AssignShortCut(this ToolStripButton button, Keys keys)
        {
            button.Owner.AddShortCut(keys).Click += (o, e) => button.PerformClick();
        }

        /// <summary>
        /// The item is hidden, so only its ShortcutKeys matter; callers hook the returned item's
        /// Click.
        /// </summary>
        public static ToolStripItem AddShortCut(this ToolStrip strip, Keys keys)
        {
            ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem()
            {
                ShortcutKeys = keys,
                Visible = false
            };
            strip.Items.Add((ToolStripItem) toolStripMenuItem);
            return (ToolStripItem) toolStripMenuItem;
        }
    }
