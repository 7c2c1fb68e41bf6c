/*
 * Drives FormSumGraph inside the shared App. The constructor opens it through the context-menu
 * handler, and Dispose closes it, so each test gets a fresh window. The helpers read private
 * fields by name through App.Get and run control work on the UI thread through app.Ui. Actions
 * that open a modal box are started with BeginInvoke, so the test thread can still answer the box
 * or close the form and then wait for the call to finish.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace myresources.Tests
{
    [Collection("App")]
    public class SumGraphTests : IDisposable
    {
        private readonly App app;
        private readonly FormSumGraph sumGraph;

        public SumGraphTests()
        {
            app = App.Instance;
            // The handler is called directly with a null sender, and the window it opens is then
            // taken from app.OpenForm.
            app.Call("sumGraphCtxMenu_Click", null, EventArgs.Empty);
            sumGraph = app.OpenForm<FormSumGraph>();
        }

        public void Dispose()
        {
            // The form is closed on the UI thread because it belongs to that thread.
            app.Ui(() => sumGraph.Close());
        }

        private T get<T>(string field)
        {
            return App.Get<T>(sumGraph, field);
        }

        private Chart chart
        {
            get { return get<Chart>("chart1"); }
        }

        private void click(string menuItem)
        {
            app.Ui(() => get<ToolStripMenuItem>(menuItem).PerformClick());
        }

        private string label(double value, string format)
        {
            // FormatNumberEventArgs is built by reflection with the binding flags in App.Members.
            // The form's own chart1_FormatNumber handler then fills LocalizedValue, so a label can
            // be read for any axis value.
            FormatNumberEventArgs e = (FormatNumberEventArgs)Activator.CreateInstance(typeof(FormatNumberEventArgs),
                App.Members, null, new object[] { value, format }, null);
            app.Ui(() => App.Invoke(sumGraph, "chart1_FormatNumber", chart, e));
            return e.LocalizedValue;
        }

        [Fact]
        public void OpensOnceFromTheMenuOrTheAllInOneIconAndFillsTheStatusBar()
        {
            // The test opens the graph from the all-in-one icon and again from the menu. It then
            // asserts that only one FormSumGraph exists.
            app.Call("nfAllinone_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            app.Call("sumGraphCtxMenu_Click", null, EventArgs.Empty);
            Assert.Single(app.Ui(() => Application.OpenForms.OfType<FormSumGraph>().ToArray()));
            // The status bar fills later, so the test polls until the disk label has text.
            App.WaitFor(() => app.Ui(() => get<ToolStripStatusLabel>("tlbDisk").Text).StartsWith("Disk: "));
            // The CPU label uses index 1 of the minutely lists: the last average, then the last
            // maximum.
            Assert.Equal("CPU: " + Elements.minutelyAverageList[1].Last() + "/" + Elements.minutelyMaximumList[1].Last(),
                app.Ui(() => get<ToolStripStatusLabel>("tlbCpu").Text));
            Assert.Equal("Start: " + Elements.startTime, app.Ui(() => get<ToolStripStatusLabel>("tlbStartTime").Text));
            App.WaitFor(() => app.Ui(() => chart.Series[0].Points.Count) == Elements.minutelyItemCount);
        }

        [Fact]
        public void MinuteHourAndDaySetTheTitleAndTheTimeLabels()
        {
            click("dayMenu");
            Assert.EndsWith("Day Graph", sumGraph.Text);
            // On the day axis, position 1 reads "-24h", 13 reads "-12h", and 25 reads "Now".
            Assert.Equal(new[] { "-24h", "-12h", "Now" }, new[] { label(1, "MyAxisX"), label(13, "MyAxisX"), label(25, "MyAxisX") });
            click("hourMenu");
            Assert.EndsWith("Hour Graph", sumGraph.Text);
            Assert.Equal(new[] { "-60m", "Now" }, new[] { label(1, "MyAxisX"), label(61, "MyAxisX") });
            click("minuteMenu");
            Assert.EndsWith("Minute Graph", sumGraph.Text);
            // Minute mode uses 1 for "-60s" and 61 for "Now". A Y value of 40 with no network line
            // chosen shows as "40%".
            Assert.Equal(new[] { "-60s", "Now", "40%" }, new[] { label(1, "MyAxisX"), label(61, "MyAxisX"), label(40, "MyAxisY") });
        }

        [Fact]
        public void LegendShowsTheSeriesAndAClickOnTheChartHidesIt()
        {
            click("legendMenu");
            Assert.True(app.Ui(() => chart.Series.Take(6).All(s => s.IsVisibleInLegend)));
            Assert.Equal("Disk Average", chart.Series[0].Name);
            // A click on the chart hides every series from the legend and also unchecks
            // legendMenu.
            app.Ui(() => App.Invoke(sumGraph, "chart1_Click", chart, EventArgs.Empty));
            Assert.False(app.Ui(() => chart.Series.Any(s => s.IsVisibleInLegend) || get<ToolStripMenuItem>("legendMenu").Checked));
        }

        [Fact]
        public void SaveWritesAPngIntoTheImageFolderOrReportsAMissingFolder()
        {
            // A new GUID folder holds only this save, so Single() finds exactly the one file.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            Elements.sumGraphFolder = folder;
            click("saveMenu");
            string saved = Directory.GetFiles(folder).Single();
            Assert.Matches(@"graph-\d{12}\.png$", saved);
            // These four bytes are the start of the standard PNG signature.
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, File.ReadAllBytes(saved).Take(4).ToArray());

            Elements.sumGraphFolder = Path.Combine(folder, "missing");
            // A missing folder makes the save show a message box. BeginInvoke keeps the UI thread
            // free to show it while the test answers "OK".
            IAsyncResult save = sumGraph.BeginInvoke((Action)(() => get<ToolStripMenuItem>("saveMenu").PerformClick()));
            app.Answer("OK");
            App.WaitFor(() => save.IsCompleted);
            // The real folder is restored because sumGraphFolder is static and shared by later
            // tests.
            Elements.sumGraphFolder = folder;
        }

        [Fact]
        public void TopKeepsTheWindowAboveTheOthers()
        {
            click("topMenu");
            // topMenu sets both the form's TopMost and its getTopmost flag, and a second click
            // clears TopMost.
            Assert.True(app.Ui(() => sumGraph.TopMost && sumGraph.getTopmost));
            click("topMenu");
            Assert.False(app.Ui(() => sumGraph.TopMost));
        }

        [Fact]
        public void NetworkLinesFollowTheChosenDirectionScaledToTheLargestSpeed()
        {
            app.Ui(() => App.Invoke(sumGraph, "networkMenu_DropDownItemClicked", null, new ToolStripItemClickedEventArgs(get<ToolStripMenuItem>("downloadMenu"))));
            Assert.Equal(networkTypeEnum.download, Elements.networkType);
            // Series 6 is expected to get one point for each download speed, while series 7 stays
            // empty.
            App.WaitFor(() => app.Ui(() => chart.Series[6].Points.Count) == Elements.downloadSpeedList.Count);
            Assert.Equal(0, app.Ui(() => chart.Series[7].Points.Count));
            Assert.Equal(Elements.downUpFormat(Elements.netMaxValue), label(100, "MyAxisY"));
            // netMaxValue is the larger of 1000 and the highest download speed. It also labels the
            // top of the Y axis through downUpFormat.
            Assert.Equal(Math.Max(1000, Elements.downloadSpeedList.Max()), Elements.netMaxValue);
            // Setting every speed to 30000000 on the UI thread should raise netMaxValue to that
            // value. The points must then read -1 or at least 1.
            app.Ui(() => { for (int i = 0; i < Elements.downloadSpeedList.Count; i++) Elements.downloadSpeedList[i] = 30000000; });
            App.WaitFor(() => app.Ui(() => Elements.netMaxValue) == 30000000);
            Assert.True(app.Ui(() => chart.Series[6].Points.All(p => p.YValues[0] == -1 || p.YValues[0] >= 1)));
            // The speeds go back to zero so the static list does not carry this peak into later
            // tests.
            app.Ui(() => { for (int i = 0; i < Elements.downloadSpeedList.Count; i++) Elements.downloadSpeedList[i] = 0; });

            // Choosing none empties series 6, and the top of the Y axis goes back to reading
            // "100%".
            app.Ui(() => App.Invoke(sumGraph, "networkMenu_DropDownItemClicked", null, new ToolStripItemClickedEventArgs(get<ToolStripMenuItem>("noneMenu"))));
            Assert.Equal(0, app.Ui(() => chart.Series[6].Points.Count));
            Assert.Equal("100%", label(100, "MyAxisY"));
        }

        [Fact]
        public void OthersMenuTogglesMaxLinesGivesTheDefaultSizeAndCarriesTools()
        {
            click("maxLinesMenu");
            // Turning max lines off disables series 3 and 5 and clears the maxLines setting. A
            // second click turns series 4 back on.
            Assert.False(app.Ui(() => chart.Series[3].Enabled || chart.Series[5].Enabled || Properties.Settings.Default.maxLines));
            click("maxLinesMenu");
            Assert.True(app.Ui(() => chart.Series[4].Enabled));

            app.Ui(() => sumGraph.Size = new System.Drawing.Size(900, 500));
            // Resizing the form writes the new width into Elements.formSumgSizeX. defaultSizeMenu
            // then restores 712 by 354.
            Assert.Equal(900, Elements.formSumgSizeX);
            click("defaultSizeMenu");
            Assert.Equal(new System.Drawing.Size(712, 354), app.Ui(() => sumGraph.Size));

            ToolStripMenuItem tools = app.Ui(() => get<ToolStripMenuItem>("othersMenu").DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == "Tools"));
            // The Tools submenu must list the same item texts as the main form's toolsCtxMenu.
            Assert.Equal(app.Ui(() => app.Form.toolsCtxMenu.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray()),
                app.Ui(() => tools.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray()));

            // lineColorsMenu opens FormGraphSettings modally. Pressing Cancel there lets the begun
            // click finish.
            IAsyncResult lineColors = sumGraph.BeginInvoke((Action)(() => get<ToolStripMenuItem>("lineColorsMenu").PerformClick()));
            FormGraphSettings settings = app.OpenForm<FormGraphSettings>();
            app.Ui(() => App.Get<Button>(settings, "btnCancel").PerformClick());
            App.WaitFor(() => lineColors.IsCompleted);
        }
    }
}
