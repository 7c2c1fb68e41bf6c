/*
 * Tests the three counter graph forms and the network graph on the shared Form1: opening by click,
 * the vertical and horizontal layouts, close all, default size, the settings dialog and the net
 * graph window. Each graph is reached through the private fg field of its Elements. Each test
 * hides, closes or resets what it opened, so the next test finds the graphs closed at their usual
 * size.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace myresources.Tests
{
    [Collection("App")]
    public class GraphTests
    {
        private readonly App app;

        public GraphTests()
        {
            app = App.Instance;
        }

        /// <summary>
        /// Read again on each access; index 0 is disk, 1 is CPU and 2 is RAM, as the RAM title
        /// check shows.
        /// </summary>
        private FormGraph[] graphs
        {
            get { return app.Get<List<Elements>>("elementsList").Select(e => App.Get<FormGraph>(e, "fg")).ToArray(); }
        }

        [Fact]
        public void ClickOnAPanelIconShowsThatCountersGraphFillingWithItsValues()
        {
            app.Call("pb_MouseClick", app.Get<PictureBox>("pbMemory"), new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            FormGraph ram = graphs[2];
            Assert.Equal("RAM Graph", ram.Text);
            Assert.True(app.Ui(() => ram.Visible));
            // The form keeps its chart in Tag; once the form is shown, the series is already full
            // at graphMaxDatapoint points.
            Chart chart = (Chart)ram.Tag;
            App.WaitFor(() => app.Ui(() => chart.Series[0].Points.Last().YValues[0]) > 50);
            Assert.Equal(Elements.graphMaxDatapoint, app.Ui(() => chart.Series[0].Points.Count));
            app.Ui(() => ram.Hide());
        }

        [Fact]
        public void VerticalAndHorizontalLayoutsPlaceTheGraphsFromTheOffset()
        {
            app.Call("verticalCtxMenu_Click", null, EventArgs.Empty);
            // Vertical stacks the 300 by 150 graphs down the left edge, with y stepping by the
            // height: 0, 150, 300; horizontal steps x by the width instead.
            Assert.Equal(new[] { new Point(0, 0), new Point(0, 150), new Point(0, 300) }, app.Ui(() => graphs.Select(f => f.Location).ToArray()));
            Assert.True(app.Ui(() => graphs.All(f => f.Visible && f.Size == new Size(300, 150))));
            Assert.True(Elements.isVertical);

            app.Call("horizontalCtxMenu_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { new Point(0, 0), new Point(300, 0), new Point(600, 0) }, app.Ui(() => graphs.Select(f => f.Location).ToArray()));
            app.Call("graphCtxMenu_DropDownOpening", null, EventArgs.Empty);
            Assert.True(app.Ui(() => app.Get<ToolStripMenuItem>("horizontalCtxMenu").Checked && !app.Get<ToolStripMenuItem>("verticalCtxMenu").Checked));

            // Moving a graph by hand clears isHorizontal and records the new x in
            // formgraphPosX[1].
            app.Ui(() => graphs[1].Location = new Point(40, 50));
            Assert.False(Elements.isHorizontal);
            Assert.Equal(40, Elements.formgraphPosX[1]);
            app.Call("closeAllMenu_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void CloseAllHidesTheGraphsAndAClickShowsTheSameOneAgain()
        {
            FormGraph[] before = graphs;
            app.Ui(() => app.Get<List<Elements>>("elementsList").ForEach(e => e.fgShow()));
            app.Call("closeAllMenu_Click", null, EventArgs.Empty);
            // Close all hides the forms but does not dispose them, so a click on the CPU icon
            // shows the very same form object again.
            Assert.True(app.Ui(() => before.All(f => !f.Visible && !f.IsDisposed)));
            app.Call("pb_MouseClick", app.Get<PictureBox>("pbCpu"), new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.True(app.Ui(() => before[1].Visible));
            app.Call("closeAllMenu_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void AllDefaultSizeGivesTheGraphsTheirSizeBack()
        {
            // Resizing a graph is recorded in formgraphSizeX; the default size command puts every
            // graph back to fgSizeX by fgSizeY.
            app.Ui(() => graphs[0].Size = new Size(500, 400));
            Assert.Equal(500, Elements.formgraphSizeX[0]);
            app.Call("defaultSizeCtxMenu_Click", null, EventArgs.Empty);
            Assert.True(app.Ui(() => graphs.All(f => f.Size == new Size(Elements.fgSizeX, Elements.fgSizeY))));
        }

        [Fact]
        public void GraphSettingsOkAppliesTheValuesAndCancelChangesNothing()
        {
            // Begin, because the settings dialog is modal; it opens showing the current height of
            // 150.
            IAsyncResult dialog = app.Begin("settingsCtxMenu_Click", null, EventArgs.Empty);
            FormGraphSettings settings = app.OpenForm<FormGraphSettings>();
            Assert.Equal(150, app.Ui(() => App.Get<NumericUpDown>(settings, "nudSizeY").Value));
            app.Ui(() =>
            {
                App.Get<PictureBox>(settings, "pbCpuColor").BackColor = Color.Red;
                App.Get<NumericUpDown>(settings, "nudSizeY").Value = 200;
                App.Get<TextBox>(settings, "tbFolder").Text = "/tmp";
                App.Get<Button>(settings, "btnOk").PerformClick();
            });
            App.WaitFor(() => dialog.IsCompleted);
            Assert.Equal(200, Elements.fgSizeY);
            // The CPU colour, index 1, is stored as ARGB hex, so red becomes "FFFF0000".
            Assert.Equal("FFFF0000", Elements.graphColorList[1]);
            Assert.Equal("/tmp", Elements.sumGraphFolder);
            Assert.Equal(Color.Red.ToArgb(), app.Ui(() => ((Chart)graphs[1].Tag).Series[0].Color.ToArgb()));
            app.Call("verticalCtxMenu_Click", null, EventArgs.Empty);
            // With the new height of 200, the vertical layout puts the third graph at 2 × 200 =
            // 400.
            Assert.Equal(400, app.Ui(() => graphs[2].Top));

            dialog = app.Begin("settingsCtxMenu_Click", null, EventArgs.Empty);
            settings = app.OpenForm<FormGraphSettings>();
            app.Ui(() =>
            {
                App.Get<NumericUpDown>(settings, "nudSizeY").Value = 150;
                App.Get<Button>(settings, "btnCancel").PerformClick();
            });
            App.WaitFor(() => dialog.IsCompleted);
            Assert.Equal(200, Elements.fgSizeY);

            // Sets the field directly, since this static value is shared by every later graph
            // test.
            Elements.fgSizeY = 150;
            app.Call("closeAllMenu_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void NetGraphOpensOnceAndShowsTheLastMinutesTraffic()
        {
            app.Call("contextMenuStrip1_Opening", null, new System.ComponentModel.CancelEventArgs());
            Assert.True(app.Ui(() => app.Get<ToolStripMenuItem>("netGraphCtxMenu").Enabled));
            app.Call("netGraphCtxMenu_Click", null, EventArgs.Empty);
            // A second click must not open a second window; Single throws if there are two.
            app.Call("netGraphCtxMenu_Click", null, EventArgs.Empty);
            FormNetGraph net = app.Ui(() => Application.OpenForms.OfType<FormNetGraph>().Single());
            // Waits until series 2 holds one point for each entry of downloadSpeedList and the
            // title shows the latest rates: "D: " and the formatted download, three spaces, then
            // "U: " and the upload.
            App.WaitFor(() => app.Ui(() => net.Text.StartsWith("D: ") && Elements.netGraph.Series[2].Points.Count == Elements.downloadSpeedList.Count));
            Assert.Equal("D: " + Elements.downUpFormat(Elements.downloadSpeedList.Last()) + "   U: " + Elements.downUpFormat(Elements.uploadSpeedList.Last()),
                app.Ui(() => net.Text));

            // Moving the window records its x in formNetgPosX.
            app.Ui(() => net.Location = new Point(70, 80));
            Assert.Equal(70, Elements.formNetgPosX);
            app.Ui(() => net.Close());
        }
    }
}
