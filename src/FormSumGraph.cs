/*
 * Shows the program's summary graphs in a resizable tool window, over a minute, hour or day range.
 * On load it stores its chart and status labels in the shared static Elements class, which also
 * holds the settings it reads: series names, item counts per range, network type and maximum.
 * Series 0 to objectCount-1 are thick lines, the next objectCount series are thin lines that the
 * maxLines setting switches on or off, and the two series right after all sumGraphName entries
 * carry network download and upload. Switching the range clears every series, and axis labels are
 * built in the FormatNumber handler from the current range. The Tools submenu, the Line Colors
 * item and the theme item depend on an open form named "Form1" and quietly do without it.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace myresources
{
    public partial class FormSumGraph : Form
    {
        /// <summary>
        /// Never added to Controls; it only serves as the form's CancelButton, so pressing Escape
        /// runs its Click handler and closes the window.
        /// </summary>
        Button btnCancel = new Button();

        /// <summary>
        /// The caller's context menu is attached to the chart, so right-clicking the graph shows
        /// that shared menu.
        /// </summary>
        public FormSumGraph(ContextMenuStrip ctxMenu)
        {
            InitializeComponent();
            chart1.ContextMenuStrip = ctxMenu;
        }

        /// <summary>
        /// Reports the Top menu's check state, which topMenu_Click copies into TopMost.
        /// </summary>
        public bool getTopmost
        {
            get{ return topMenu.Checked; }
        }

        /// <summary>
        /// Elements.sumGraph is assigned first so that later steps, and other forms, see this chart
        /// before it is configured.
        /// </summary>
        private void FormSumGraph_Load(object sender, EventArgs e)
        {
            // The chart is stored in Elements, so it is visible by other forms.
            Elements.sumGraph = chart1;

            // Icon
            Icon = Properties.Resources.icon128;

            // cancel on escape
            CancelButton = btnCancel;
            // Load runs once per form instance, so the handler is attached only once.
            btnCancel.Click += BtnCancel_Click;

            // skin or theme
            fontSettings();
            // Must follow fontSettings, and its own Theme.setForm call runs before setTopMenuColor
            // because that color is derived from the form's BackColor.
            setTheme();

            #region Initialize chart
            // ElementPosition is in percent of the chart, so the plot area starts at the top-left
            // corner, takes Elements.graphMaxWidth percent of the width and the full height.
            chart1.ChartAreas[0].Position = new ElementPosition(0f, 0f, Elements.graphMaxWidth, 100f);

            // Initialize Legend values.
            chart1.Legends[0].BorderWidth = 5;
            chart1.Legends[0].BorderColor = Color.Gray;
            // Docked left, the legend covers the start of the plot, which holds the oldest
            // samples.
            chart1.Legends[0].Docking = Docking.Left;

            // Replaced a few lines below by the minute item count.
            chart1.ChartAreas[0].AxisX.Maximum = -60;
            chart1.ChartAreas[0].AxisY.Minimum = 0;
            // A maximum of 105 with interval 20 gives ticks at 0, 20, 40, 60, 80 and 100, and
            // leaves room above a line at 100%.
            chart1.ChartAreas[0].AxisY.Maximum = 105;
            chart1.ChartAreas[0].AxisY.Interval = 20;
            // With VariableCount the X interval adapts to the chart width.
            chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;

            // Custom formats, handled by the Chart.FormatNumber event.
            chart1.ChartAreas[0].AxisY.LabelStyle.Format = "MyAxisY";
            // These are not real format strings: the chart passes them to chart1_FormatNumber,
            // which switches on them to produce the labels.
            chart1.ChartAreas[0].AxisX.LabelStyle.Format = "MyAxisX";

            // Without margins the X axis ends exactly at its Maximum, so the "Now" label sits at
            // the right edge.
            chart1.ChartAreas[0].AxisX.IsMarginVisible = false;
            chart1.ChartAreas[0].AxisY.IsMarginVisible = false;

            foreach (Series series in chart1.Series)
            {
                // Every line starts out of the legend; viewLegend decides visibility once the
                // Legend menu is used.
                series.IsVisibleInLegend = false;
            }

            Elements.setSumGraphColors();

            // Same default range as minuteMenu_Click, but there are no points to clear yet.
            Text = Application.ProductName + " - Minute Graph";
            Elements.currentGraphType = graphTypeEnum.minute;
            chart1.ChartAreas[0].AxisX.Maximum = Elements.minutelyItemCount;

            // Each object owns two series: index i is drawn 5 px wide with tension 0.3, and index
            // i+c is drawn 2 px with tension 0.1. With c = 3, series 0-2 are thick and 3-5 thin.
            // All indices must stay below the eight series the designer adds.
            int c = Elements.objectCount;
            for (int i = 0; i < c; i++)
            {
                chart1.Series[i].Name = Elements.sumGraphName[i];
                chart1.Series[i+c].Name = Elements.sumGraphName[i + c];
                chart1.Series[i].ChartType = SeriesChartType.Spline;
                chart1.Series[i].BorderWidth = 5;
                chart1.Series[i].SetCustomProperty("LineTension", "0.3");
                chart1.Series[i+c].ChartType = SeriesChartType.Spline;
                chart1.Series[i+c].BorderWidth = 2;
                chart1.Series[i+c].SetCustomProperty("LineTension", "0.1");
            }

            // Network lines
            int d = Elements.sumGraphName.Count();
            // Network series sit right after all named series: with six names, download is series
            // 6 and upload series 7.
            for (int i = 0; i < 2; i++)
            {
                chart1.Series[d+i].ChartType = SeriesChartType.Spline;
                chart1.Series[d+i].BorderWidth = 2;
            }
            chart1.Series[d].Name = "Network Download";
            chart1.Series[d + 1].Name = "Network Upload";
            #endregion

            #region General settings

            // Save writes into the same folder, so both items show the same hint.
            folderMenu.ToolTipText = "Folder Change: Context Menu - Graph - Settings";
            saveMenu.ToolTipText = folderMenu.ToolTipText;

            tlbDisk.ToolTipText = "Current Average/Maximum [%]"; 
            tlbCpu.ToolTipText = tlbDisk.ToolTipText;
            tlbMemory.ToolTipText = tlbDisk.ToolTipText;

            // Clears the designer's placeholder text until live data arrives.
            tlbDisk.Text = "";
            tlbCpu.Text = "";
            tlbMemory.Text = "";
            tlbNet.Text = "";

            // Network
            if (Elements.netCounterDownload.Count != 0)
            {
                // No download counters means no network data, so the menu is disabled instead.
                tlbNet.ToolTipText = "Download/Upload Speed [byte/s]";
            }
            else
            {
                networkMenu.Enabled = false;
            }
            // Mirrors the menu state for chart1_FormatNumber, which reads
            // Elements.isNetworkEnabled.
            Elements.isNetworkEnabled = networkMenu.Enabled;

            // startTime
            tlbStartTime.Text = "Start: " + Elements.startTime;
            tlbStartTime.ToolTipText = Elements.startTimeTooltip;

            // Initialize live data timer
            Elements.tlbList.Clear(); // if form is opened again.
            // tlbList is static, so the labels of a previously closed instance are removed first;
            // the add order is the index order the list's readers see.
            Elements.tlbList.Add(tlbDisk);
            Elements.tlbList.Add(tlbCpu);
            Elements.tlbList.Add(tlbMemory);
            Elements.tlbNet = tlbNet;

            // Applies the persisted maxLines setting to the thin series.
            enableMaxLines();
            addLineColorsEvent();
            createToolsMenu();

            #endregion
        }

        /// <summary>
        /// Builds a Tools submenu that mirrors Form1's tools menu. New items are created because a
        /// ToolStripItem can belong to only one owner, and adding the original would remove it from
        /// Form1. The copies carry no click handlers; clicks reach Form1's DropDownItemClicked
        /// handler, which receives the copy, so Name is copied to match the original. If Form1 is
        /// absent or of another type, the exception is swallowed and no Tools menu appears.
        /// </summary>
        private void createToolsMenu()
        {
            try
            {
                Form1 fr1 = (Form1)Application.OpenForms["Form1"];
                ToolStripMenuItem mnuTools = new ToolStripMenuItem();
                mnuTools.Text = "Tools";
                mnuTools.Image = fr1.toolsCtxMenu.Image;
                mnuTools.DropDownItemClicked += fr1.toolsCtxMenu_DropDownItemClicked;
                foreach (var item in fr1.toolsCtxMenu.DropDownItems)
                {
                    if (item is ToolStripSeparator)
                    {
                        mnuTools.DropDownItems.Add(new ToolStripSeparator());
                    }
                    else if (item is ToolStripMenuItem)
                    {
                        ToolStripMenuItem source = (ToolStripMenuItem)item;
                        ToolStripMenuItem copy = new ToolStripMenuItem();
                        copy.Text = source.Text;
                        copy.Image = source.Image;
                        copy.Name = source.Name;
                        mnuTools.DropDownItems.Add(copy);
                    }
                }
                othersMenu.DropDownItems.Add(mnuTools);
            }
            catch
            {

            }
        }

        /// <summary>
        /// The designer gives Line Colors no Click handler; it reuses Form1's settings handler, and
        /// if Form1 cannot be reached the item is hidden.
        /// </summary>
        private void addLineColorsEvent()
        {
            try
            {
                Form1 fr1 = (Form1)Application.OpenForms["Form1"];
                lineColorsMenu.Click += fr1.settingsCtxMenu_Click;
            }
            catch
            {
                lineColorsMenu.Visible = false;
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The legend font is taken from a throwaway Button, and both axis labels reuse it, so all
        /// chart text shares one font.
        /// </summary>
        public void fontSettings()
        {
            Theme.setFontSize(this);
            menuStrip1.Font = Theme.getFont(menuStrip1);
            statusStrip1.Font = Theme.getFont(statusStrip1);
            chart1.Legends[0].Font = Theme.getFont(new Button());
            chart1.ChartAreas[0].AxisX.LabelStyle.Font = chart1.Legends[0].Font;
            chart1.ChartAreas[0].AxisY.LabelStyle.Font = chart1.Legends[0].Font;
        }

        public void setTheme()
        {
            Theme.setForm(this);
            Theme.setMenuTheme(menuStrip1);
            setTopMenuColor();
        }

        private void FormSumGraph_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// With CheckOnClick the item's Checked state is already toggled when this runs, so
        /// viewLegend reads the new state.
        /// </summary>
        private void legendMenu_Click(object sender, EventArgs e)
        {
            viewLegend();
        }

        /// <summary>
        /// Named series follow the Legend check. The two network series show only when the network
        /// menu is enabled and networkType selects them, for example download with Legend checked
        /// shows download and hides upload.
        /// </summary>
        private void viewLegend()
        {
            for (int i = 0; i < Elements.sumGraphName.Count() ; i++)
            {
                chart1.Series[i].IsVisibleInLegend = legendMenu.Checked;
            }

            // Network
            int netDownI = Elements.sumGraphName.Count();
            int netUpI = netDownI + 1;
            if (networkMenu.Enabled)
            {
                switch (Elements.networkType)
                {
                    case networkTypeEnum.none:
                        chart1.Series[netDownI].IsVisibleInLegend = false;
                        chart1.Series[netUpI].IsVisibleInLegend = false;
                        break;
                    case networkTypeEnum.download:
                        chart1.Series[netDownI].IsVisibleInLegend = legendMenu.Checked;
                        chart1.Series[netUpI].IsVisibleInLegend = false;
                        break;
                    case networkTypeEnum.upload:
                        chart1.Series[netDownI].IsVisibleInLegend = false;
                        chart1.Series[netUpI].IsVisibleInLegend = legendMenu.Checked;
                        break;
                    case networkTypeEnum.both:
                        chart1.Series[netDownI].IsVisibleInLegend = legendMenu.Checked;
                        chart1.Series[netUpI].IsVisibleInLegend = legendMenu.Checked;
                        break;
                }
            }
            else
            {
                chart1.Series[netDownI].IsVisibleInLegend = false;
                chart1.Series[netUpI].IsVisibleInLegend = false;
            }
        }

        /// <summary>
        /// Only the minute range can show network lines, and only when download counters exist;
        /// viewLegend runs after the menu state is set because it reads networkMenu.Enabled.
        /// </summary>
        private void minuteMenu_Click(object sender, EventArgs e)
        {
            // delete all graph
            deleteAllGraph();
            Text = Application.ProductName + " - Minute Graph";
            Elements.currentGraphType = graphTypeEnum.minute;
            chart1.ChartAreas[0].AxisX.Maximum = Elements.minutelyItemCount;
            networkMenu.Enabled = Elements.netCounterDownload.Count > 0;
            Elements.isNetworkEnabled = networkMenu.Enabled;
            viewLegend();
        }

        /// <summary>
        /// Hour and day ranges always turn network lines off.
        /// </summary>
        private void hourMenu_Click(object sender, EventArgs e)
        {
            // delete all graph
            deleteAllGraph();
            Text = Application.ProductName + " - Hour Graph";
            Elements.currentGraphType = graphTypeEnum.hour;
            chart1.ChartAreas[0].AxisX.Maximum = Elements.hourlyItemCount;
            networkMenu.Enabled = false;
            Elements.isNetworkEnabled = networkMenu.Enabled;
            viewLegend();
        }

        private void dayMenu_Click(object sender, EventArgs e)
        {
            // delete all graph
            deleteAllGraph();
            Text = Application.ProductName + " - Day Graph";
            Elements.currentGraphType = graphTypeEnum.day;
            chart1.ChartAreas[0].AxisX.Maximum = Elements.dailyItemCount;
            networkMenu.Enabled = false;
            Elements.isNetworkEnabled = networkMenu.Enabled;
            viewLegend();
        }

        /// <summary>
        /// Clears every series, network included, so samples of the previous range do not remain on
        /// the new scale.
        /// </summary>
        private void deleteAllGraph()
        {
            foreach (Series series in chart1.Series)
            {
                series.Points.Clear();
            }
        }

        /// <summary>
        /// X values count up to the range's item count, which is labelled "Now". With 60 minute
        /// items, a tick at 40 reads "-20s"; hour and day ticks use "m" and "h". On the Y axis the
        /// 100 tick becomes the network maximum whenever network lines are shown, and other ticks
        /// read like "40%".
        /// </summary>
        private void chart1_FormatNumber(object sender, FormatNumberEventArgs e)
        {
            switch (e.Format)
            {
                case "MyAxisX":
                    switch (Elements.currentGraphType)
                    {
                        case graphTypeEnum.minute:
                            if (e.Value == Elements.minutelyItemCount)
                            {
                                e.LocalizedValue = "Now";
                            }
                            else
                            {
                                e.LocalizedValue = "-" + (Elements.minutelyItemCount - e.Value).ToString() + "s";
                            }
                            break;
                        case graphTypeEnum.hour:
                            if (e.Value == Elements.hourlyItemCount)
                            {
                                e.LocalizedValue = "Now";
                            }
                            else
                            {
                                e.LocalizedValue = "-" + (Elements.hourlyItemCount - e.Value).ToString() + "m";
                            }
                            break;
                        case graphTypeEnum.day:
                            if (e.Value == Elements.dailyItemCount)
                            {
                                e.LocalizedValue = "Now";
                            }
                            else
                            {
                                e.LocalizedValue = "-" + (Elements.dailyItemCount - e.Value).ToString() + "h";
                            }
                            break;
                    }
                    break;
                case "MyAxisY":
                    // Change the Y value of 100 to the Network max value, if the network graph is enabled
                    if (Elements.isNetworkEnabled && Elements.networkType != networkTypeEnum.none && e.Value == 100)
                    {
                        e.LocalizedValue = Elements.downUpFormat(Elements.netMaxValue);
                    }
                    else
                    {
                        e.LocalizedValue = e.Value.ToString() + "%";
                    }
                    break;
            }
        }

        /// <summary>
        /// The position and size are stored in Elements as they change.
        /// </summary>
        private void FormSumGraph_LocationChanged(object sender, EventArgs e)
        {
            Elements.formSumgPosX = Location.X;
            Elements.formSumgPosY = Location.Y;
        }

        private void FormSumGraph_Resize(object sender, EventArgs e)
        {
            // Size is the outer window size, border included, not ClientSize.
            Elements.formSumgSizeX = Size.Width;
            Elements.formSumgSizeY = Size.Height;
        }

        private void saveMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // The name carries a timestamp down to the second, in the folder from
                // Elements.sumGraphFolder.
                string fn = "graph-" + DateTime.Now.ToString("yyMMddHHmmss");
                string fullName = Path.Combine(Elements.sumGraphFolder, fn + ".png");
                chart1.SaveImage(fullName, ChartImageFormat.Png);

                // The beep plays only after SaveImage returns; any failure, such as a missing
                // folder, is shown in a message box instead.
                SoundPlayer player = new SoundPlayer(Properties.Resources.beep_23);
                player.Play();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " Error");
            }
        }

        private void topMenu_Click(object sender, EventArgs e)
        {
            TopMost = topMenu.Checked;
            setTopMenuColor();
        }

        /// <summary>
        /// A checked Top item is shaded from the form's BackColor, 60 grey levels lighter on the
        /// dark theme and 40 darker on the light one; unchecked it blends with the form.
        /// </summary>
        private void setTopMenuColor()
        {
            if (topMenu.Checked)
            {
                if (Properties.Settings.Default.darkTheme)
                {
                    topMenu.BackColor = Theme.addGreyLevel(BackColor,60);
                }
                else
                {
                    topMenu.BackColor = Theme.addGreyLevel(BackColor, -40); 
                }
            }
            else
            {
                topMenu.BackColor = BackColor;
            }
        }

        private void folderMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // Starting a folder path opens it in the shell; failures are ignored.
                Process.Start(Elements.sumGraphFolder);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Unchecks every item, separators excluded by the type test, then checks only the one
        /// matching Elements.networkType.
        /// </summary>
        private void networkMenu_DropDownOpening(object sender, EventArgs e)
        {
            foreach (var temp in networkMenu.DropDownItems)
            {
                if (temp is ToolStripMenuItem)
                {
                    ((ToolStripMenuItem)temp).Checked = false;
                }
            }
            switch (Elements.networkType)
            {
                case networkTypeEnum.none:
                    noneMenu.Checked = true;
                    break;
                case networkTypeEnum.download:
                    downloadMenu.Checked = true;
                    break;
                case networkTypeEnum.upload:
                    uploadMenu.Checked = true;
                    break;
                case networkTypeEnum.both:
                    bothMenu.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// The web link item opens a page and returns, leaving the data and the network type
        /// unchanged.
        /// </summary>
        private void networkMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Go to NetGraph2 WEB site
            if (e.ClickedItem.Name == advancedNetGraphCtxMenu.Name)
            {
                try
                {
                    Process.Start("https://www.tools.example/index.php/netgraph");
                }
                catch
                {
                }
                return;
            }

            // Delete old Network Graph data
            int netDownI = Elements.sumGraphName.Count();
            int netUpI = netDownI + 1;

            // Old points are dropped because the chosen lines start fresh.
            chart1.Series[netDownI].Points.Clear();
            chart1.Series[netUpI].Points.Clear();

            // Set network graph type
            for (int i = 0; i < 4; i++)
            {
                if (networkMenu.DropDownItems[i].Name == e.ClickedItem.Name)
                {
                    Elements.networkType = (networkTypeEnum)i;
                }
            }

            // Line View
            viewLegend();
        }

        /// <summary>
        /// Each legend entry's image style, reached through its first cell, is set to a filled
        /// rectangle rather than a line sample.
        /// </summary>
        private void chart1_CustomizeLegend(object sender, CustomizeLegendEventArgs e)
        {
            foreach (LegendItem item in e.LegendItems)
            {
                item.Cells[0].LegendItem.ImageStyle = LegendImageStyle.Rectangle;
            }
        }

        /// <summary>
        /// Clicking the chart only hides a visible legend: PerformClick toggles Checked and runs
        /// legendMenu_Click.
        /// </summary>
        private void chart1_Click(object sender, EventArgs e)
        {
            if (!legendMenu.Checked)
            {
                return;
            }
            legendMenu.PerformClick();
        }

        /// <summary>
        /// Toggles the setting itself; othersMenu_DropDownOpening resyncs the item's check mark
        /// from it each time the menu opens.
        /// </summary>
        private void maxLinesMenu_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.maxLines = !Properties.Settings.Default.maxLines;
            enableMaxLines();
        }

        /// <summary>
        /// Disabled series are not drawn; with c = 3 this switches series 3, 4 and 5.
        /// </summary>
        private void enableMaxLines()
        {
            int c = Elements.objectCount;
            for (int i = 0; i < c; i++)
            {
                chart1.Series[i + c].Enabled = Properties.Settings.Default.maxLines;
            }
        }

        private void othersMenu_DropDownOpening(object sender, EventArgs e)
        {
            maxLinesMenu.Checked = Properties.Settings.Default.maxLines;
        }

        private void donationMenu_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("https://www.tools.example/index.php/about");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " Error");
            }           
        }

        /// <summary>
        /// The theme change goes through Form1's own menu item; if Form1 cannot be reached, nothing
        /// happens.
        /// </summary>
        private void themeMenu_Click(object sender, EventArgs e)
        {
            try
            {
                Form1 fr1 = (Form1)Application.OpenForms["Form1"];
                fr1.changeThemeMenu.PerformClick();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Reads the designed default values of the size settings, not the saved ones; setting Size
        /// raises Resize, which stores the new size in Elements, and conversion errors are ignored.
        /// </summary>
        private void defaultSizeMenu_Click(object sender, EventArgs e)
        {
            // Set in the Settings.Properties and it will used in this special place.
            try
            {
                int x = Convert.ToInt32(Properties.Settings.Default.Properties["formSumgSizeX"].DefaultValue);
                int y = Convert.ToInt32(Properties.Settings.Default.Properties["formSumgSizeY"].DefaultValue);
                Size = new Size(x, y);
            }
            catch
            {
            }
        }
    }

    
}
