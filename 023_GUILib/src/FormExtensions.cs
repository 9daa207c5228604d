namespace GUILib;  

    using System.Drawing;
    using System.Windows.Forms;

    public static class FormExtensions
    {
        /// <summary>
        /// Expects "State|X|Y|Width|Height" as written by SerializeDimensions; any parse failure
        /// falls back to centering on the parent.
        /// </summary>
        public static void DeserializeDimensions(this Form form, string dimensions)
        {
            try
            {
                string[] strArray = dimensions.Split('|');
                FormWindowState result = (FormWindowState) System.Enum.Parse(typeof (FormWindowState), strArray[0]);
                int x = int.Parse(strArray[1]);
                int y = int.Parse(strArray[2]);
                int num1 = int.Parse(strArray[3]);
                int num2 = int.Parse(strArray[4]);
                switch (result)
                {
                    // Restoring to Normal first makes the bounds below apply to the restored
                    // window rather than a maximized one.
                    case FormWindowState.Normal:
                        if (form.WindowState != result)
                            form.WindowState = result;
                        Rectangle rectangle = new Rectangle(x, y, num1, num2);
                        Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
                        Rectangle screen = workingArea;
                        rectangle = FormExtensions.Reshape(rectangle, screen);
                        form.Width = rectangle.Width;
                        form.Height = rectangle.Height;
                        form.Left = rectangle.Left;
                        form.Top = rectangle.Top;
                        break;
                    // Saved bounds are ignored here, so the restored size of a maximized window is
                    // not kept. Minimized matches no case and only sets Manual.
                    case FormWindowState.Maximized:
                        form.WindowState = result;
                        break;
                }
                form.StartPosition = FormStartPosition.Manual;
            }
            catch
            {
                form.StartPosition = FormStartPosition.CenterParent;
            }
        }

        /// <summary>
        /// Clamps the size to the screen first, then shifts the rectangle inside it. Example: on a
        /// 0,0,1920,1040 area, 100,900,800,400 becomes 100,640,800,400.
        /// </summary>
        private static Rectangle Reshape(Rectangle form, Rectangle screen)
        {
            form.Width = System.Math.Min(form.Width, screen.Width);
            form.Height = System.Math.Min(form.Height, screen.Height);
            int num1 = screen.Left - form.Left;
            if (num1 > 0)
                form.X += num1;
            // The right and bottom shifts run after the left and top ones; since the width already
            // fits, they cannot push the rectangle back off the left or top.
            int num2 = form.Right - screen.Right;
            if (num2 > 0)
                form.X -= num2;
            int num3 = screen.Top - form.Top;
            if (num3 > 0)
                form.Y += num3;
            int num4 = form.Bottom - screen.Bottom;
            if (num4 > 0)
                form.Y -= num4;
            return form;
        }

        public static string SerializeDimensions(this Form form)
        {
            return string.Format("{0}|{1}|{2}|{3}|{4}", form.WindowState, form.Location.X, form.Location.Y, form.Size.Width, form.Size.Height);
        }

        /// <summary>
        /// The hidden menu item is added to the button's owner strip, so the button must already
        /// have an Owner.
        /// </summary>
        public static void AssignShortCut(this ToolStripButton button, Keys keys)
        {
            button.Owner.AddShortCut(keys).Click += (o, e) => button.PerformClick();
        }

        public static ToolStripItem AddShortCut(this ToolStrip strip, Keys keys)
        {
            // The item stays hidden but still handles its ShortcutKeys, which lets a plain button
            // react to a key combination.
            ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem()
            {
                ShortcutKeys = keys,
                Visible = false
            };
            strip.Items.Add((ToolStripItem) toolStripMenuItem);
            return (ToolStripItem) toolStripMenuItem;
        }
    }
