/*
 * Tests InstanceStatusControlClass docked in a shown 600×400 form, so the grid gets a real layout
 * that can be drawn and clicked. Find searches nested child controls by name. Grid and Bar look
 * their control up again on each access. Each test calls InitInstancesControl first, then checks
 * grid rows, the progress bar, painted pixels, raised events or the output box.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Keysight.SimulationX.InstanceStatusControl;
using Xunit;

namespace Keysight.SimulationX.InstanceStatusControl.Tests
{
    public class InstanceStatusControlTests : IDisposable
    {
        readonly Form form = new Form { Width = 600, Height = 400 };
        readonly InstanceStatusControlClass control = new InstanceStatusControlClass { Dock = DockStyle.Fill };

        public InstanceStatusControlTests()
        {
            form.Controls.Add(control);
            // Showing the form and pumping messages creates handles and layout, which
            // GetCellDisplayRectangle and DrawToBitmap need.
            form.Show();
            Application.DoEvents();
        }

        public void Dispose() => form.Dispose();

        /// <summary>
        /// Throws IndexOutOfRangeException when no control has that name.
        /// </summary>
        T Find<T>(string name) where T : Control => (T)control.Controls.Find(name, true)[0];
        DataGridView Grid => Find<DataGridView>("dgvInstanceStatus");
        ProgressBar Bar => Find<ProgressBar>("pbWorkProgress");

        [Fact]
        public void OneRowPerInstanceButNoMoreThanJobs()
        {
            // Four instances but three jobs give three rows: the row count is the smaller of the
            // two. The last argument is the running time after which a row turns orange, as the
            // timing test shows.
            control.InitInstancesControl(4, 3, 100.0, 60000);

            Assert.Equal(3, Grid.Rows.Count);
            for (int i = 0; i < 3; i++)
            {
                Assert.Equal(i + 1, Grid.Rows[i].Cells["InstanceColumn"].Value);
                Assert.Equal("waiting...", Grid.Rows[i].Cells["StatusColumn"].Value);
                Assert.Equal("Cancel", Grid.Rows[i].Cells["ActionColumn"].Value);
            }
            // The bar's maximum is the job count, and each PerformProgress adds one.
            Assert.Equal(3, Bar.Maximum);
            control.PerformProgress();
            control.PerformProgress();
            Assert.Equal(2, Bar.Value);
        }

        [Fact]
        public void ProgressTextDrawsTheRowBarAndStatusTextStays()
        {
            control.InitInstancesControl(2, 2, 100.0, 60000);
            control.SetInstanceStatusText(2, true, "running", true, false);
            // With the last flag set, the text is read as done / total and drawn as a bar. 50.7 of
            // 100 fills about half the cell width, while the cell keeps its earlier text.
            control.SetInstanceStatusText(2, true, "50.7 / 100", true, true);

            Assert.Equal("running", Grid.Rows[1].Cells["StatusColumn"].Value);
            // the status cell of row 2 is filled light green over half its width, row 1 not at all
            Rectangle cell2 = Grid.GetCellDisplayRectangle(1, 1, false);
            Rectangle cell1 = Grid.GetCellDisplayRectangle(1, 0, false);
            using (var bmp = new Bitmap(Grid.Width, Grid.Height))
            {
                Grid.DrawToBitmap(bmp, new Rectangle(0, 0, Grid.Width, Grid.Height));
                int y2 = cell2.Top + cell2.Height / 2, y1 = cell1.Top + cell1.Height / 2;
                // A pixel a quarter of the way in lies inside the 50.7 % bar; one at three
                // quarters lies outside it.
                Assert.Equal(Color.LightGreen.ToArgb(), bmp.GetPixel(cell2.Left + cell2.Width / 4, y2).ToArgb());
                Assert.NotEqual(Color.LightGreen.ToArgb(), bmp.GetPixel(cell2.Left + cell2.Width * 3 / 4, y2).ToArgb());
                Assert.NotEqual(Color.LightGreen.ToArgb(), bmp.GetPixel(cell1.Left + cell1.Width / 4, y1).ToArgb());
            }
        }

        [Fact]
        public void CancelClickRaisesStopRequestForItsRow()
        {
            control.InitInstancesControl(3, 3, 10.0, 60000);
            InstanceStatusControlEventArgs raised = null;
            control.InstanceStatusControlEvent += (s, a) => raised = a;

            // the Cancel cell of row 2 lies inside the grid and a mouse click at it raises the request
            Rectangle cancel = Grid.GetCellDisplayRectangle(2, 1, false);
            // If the cell lay outside the client area, the click coordinates would miss it.
            Assert.True(Grid.ClientRectangle.Contains(cancel), $"{cancel} outside {Grid.ClientRectangle}");
            var click = new MouseEventArgs(MouseButtons.Left, 1, cancel.Left + cancel.Width / 2, cancel.Top + cancel.Height / 2, 0);
            // Calls DataGridView's protected mouse handlers by reflection, which simulates a click
            // without real input.
            foreach (string name in new[] { "OnMouseDown", "OnMouseUp" })
                typeof(DataGridView).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Grid, new object[] { click });

            Assert.NotNull(raised);
            // Instance numbers are one-based: the second row reports 2.
            Assert.Equal(2, raised.InstanceNumber);
            Assert.Equal(InstanceStatusControlEventArgs.EventType.StopedByUser, raised.Type);
        }

        [Fact]
        public void RunningTooLongTurnsOrangeAndLastStopHidesCancel()
        {
            // A 50 ms limit: after 400 ms of sleep, pumping messages lets the control's check run
            // and colour the running cell.
            control.InitInstancesControl(1, 1, 10.0, 50);
            control.SetInstanceStatusText(1, true, "running", true, false);
            Thread.Sleep(400);
            Application.DoEvents();
            var cell = Grid.Rows[0].Cells["StatusColumn"];
            Assert.Equal(Color.Orange, cell.Style.BackColor);

            // Setting the running flag to false restores white, shows the text and clears the
            // Cancel caption.
            control.SetInstanceStatusText(1, false, "finished", false, false);
            Assert.Equal(Color.White, cell.Style.BackColor);
            Assert.Equal("finished", cell.Value);
            Assert.Equal("", Grid.Rows[0].Cells["ActionColumn"].Value);
        }

        [Fact]
        public void ClearShowsTheCollectedOutputInsteadOfTheGrid()
        {
            control.InitInstancesControl(1, 1, 10.0, 60000);
            control.AddMessageToOutput("job 1 done\r\n");
            control.AddMessageToOutput("job 2 done\r\n");
            // Clearing hides the grid, removes its rows and shows the messages collected so far.
            control.ClearStatusControl();

            var output = Find<TextBox>("tbOutput");
            Assert.True(output.Visible);
            Assert.False(Grid.Visible);
            Assert.Equal(0, Grid.Rows.Count);
            Assert.Equal("job 1 done\r\njob 2 done\r\n", output.Text);
        }
    }
}
