// Stands in for the TaskDialog of the Windows API Code Pack (Microsoft.WindowsAPICodePack.Dialogs):
// a Windows Forms dialog with a heading, a text, one button per command link, the standard buttons
// and a footer check box. Only the members the project calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public enum TaskDialogResult
    {
        None = 0x0000,
        Ok = 0x0001,
        Yes = 0x0002,
        No = 0x0004,
        Cancel = 0x0008,
        Retry = 0x0010,
        Close = 0x0020,
        CustomButtonClicked = 0x0100,
    }

    [Flags]
    public enum TaskDialogStandardButtons
    {
        None = 0x0000,
        Ok = 0x0001,
        Yes = 0x0002,
        No = 0x0004,
        Cancel = 0x0008,
        Retry = 0x0010,
        Close = 0x0020,
    }

    public enum TaskDialogStandardIcon
    {
        None = 0,
        Warning = 65535,
        Error = 65534,
        Information = 65533,
        Shield = 65532,
    }

    public abstract class TaskDialogControl
    {
        public string Name { get; protected set; }
    }

    public class TaskDialogCommandLink : TaskDialogControl
    {
        public TaskDialogCommandLink(string name, string text)
        {
            Name = name;
            Text = text;
        }

        public string Text { get; set; }

        public event EventHandler Click;

        internal void RaiseClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    public class TaskDialog : IDisposable
    {
        private const int DialogWidth = 420, Margin = 12;
        private Form form;
        private TaskDialogResult result;

        public string Caption { get; set; }
        public string InstructionText { get; set; }
        public string Text { get; set; }
        public TaskDialogStandardIcon Icon { get; set; }
        public bool Cancelable { get; set; }
        public TaskDialogStandardButtons StandardButtons { get; set; }
        public string FooterCheckBoxText { get; set; }
        public bool? FooterCheckBoxChecked { get; set; }
        public IntPtr OwnerWindowHandle { get; set; }
        public List<TaskDialogControl> Controls { get; } = new List<TaskDialogControl>();

        /// <summary>Shows the dialog modally; answers the button or link result, Cancel when closed otherwise.</summary>
        public TaskDialogResult Show()
        {
            result = TaskDialogResult.Cancel;
            form = new Form
            {
                Text = Caption ?? "",
                FormBorderStyle = FormBorderStyle.FixedDialog,
                ControlBox = Cancelable,
                MaximizeBox = false,
                MinimizeBox = false,
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.CenterParent,
            };

            int x = Margin, y = Margin;
            var image = IconImage(Icon);
            if (image != null)
            {
                form.Controls.Add(new PictureBox { Image = image, Location = new Point(Margin, Margin), Size = new Size(32, 32) });
                x += 44;
            }
            y = AddLabel(InstructionText, new Font(form.Font, FontStyle.Bold), x, y);
            y = AddLabel(Text, form.Font, x, y);

            foreach (var link in Controls.OfType<TaskDialogCommandLink>())
            {
                var button = new Button { Text = link.Text, TextAlign = ContentAlignment.MiddleLeft, Location = new Point(x, y), Size = new Size(DialogWidth - x - Margin, 30) };
                button.Click += (o, e) => link.RaiseClick();
                form.Controls.Add(button);
                y += 34;
            }
            y = Math.Max(y, Margin + 40) + 8;

            // standard buttons, right-aligned in the usual order (OK Yes No Retry Cancel Close)
            int right = DialogWidth - Margin;
            foreach (var (flag, label) in new[] { (TaskDialogStandardButtons.Close, "Close"), (TaskDialogStandardButtons.Cancel, "Cancel"), (TaskDialogStandardButtons.Retry, "Retry"), (TaskDialogStandardButtons.No, "No"), (TaskDialogStandardButtons.Yes, "Yes"), (TaskDialogStandardButtons.Ok, "OK") })
            {
                if ((StandardButtons & flag) == 0)
                    continue;
                var button = new Button { Text = label, Location = new Point(right - 75, y), Size = new Size(75, 23) };
                var buttonResult = (TaskDialogResult)flag;
                button.Click += (o, e) => Close(buttonResult);
                form.Controls.Add(button);
                if (flag == TaskDialogStandardButtons.Cancel)
                    form.CancelButton = button;
                right -= 81;
            }

            CheckBox footer = null;
            if (!string.IsNullOrEmpty(FooterCheckBoxText))
            {
                footer = new CheckBox { Text = FooterCheckBoxText, Checked = FooterCheckBoxChecked.GetValueOrDefault(), AutoSize = true, Location = new Point(Margin, y + 3) };
                form.Controls.Add(footer);
            }
            form.ClientSize = new Size(DialogWidth, y + 23 + Margin);

            // A handle that is not of a Windows Forms control gives no owner here, and the form is
            // shown unowned. The Code Pack instead passes the handle to Windows as the parent
            // window.
            var owner = OwnerWindowHandle != IntPtr.Zero ? Control.FromHandle(OwnerWindowHandle) : null;
            if (owner != null)
                form.ShowDialog(owner);
            else
                form.ShowDialog();

            if (footer != null)
                FooterCheckBoxChecked = footer.Checked;
            return result;
        }

        /// <summary>Closes the shown dialog; Show answers the given result.</summary>
        public void Close(TaskDialogResult closingResult)
        {
            // When no dialog is showing, this only records the result. The Code Pack instead
            // throws InvalidOperationException.
            result = closingResult;
            form?.Close();
        }

        public void Dispose()
        {
            form?.Dispose();
            form = null;
        }

        private int AddLabel(string text, Font font, int x, int y)
        {
            if (string.IsNullOrEmpty(text))
                return y;
            int width = DialogWidth - x - Margin;
            var size = TextRenderer.MeasureText(text, font, new Size(width, 0), TextFormatFlags.WordBreak);
            form.Controls.Add(new Label { Text = text, Font = font, Location = new Point(x, y), Size = new Size(width, size.Height + 2) });
            return y + size.Height + 10;
        }

        private static Image IconImage(TaskDialogStandardIcon icon)
        {
            switch (icon)
            {
                case TaskDialogStandardIcon.Warning: return SystemIcons.Warning.ToBitmap();
                case TaskDialogStandardIcon.Error: return SystemIcons.Error.ToBitmap();
                case TaskDialogStandardIcon.Information: return SystemIcons.Information.ToBitmap();
                case TaskDialogStandardIcon.Shield: return SystemIcons.Shield.ToBitmap();
                default: return null;
            }
        }
    }
}
