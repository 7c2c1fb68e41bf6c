/*
 * Drives one tray icon and one live chart window per monitored resource, and keeps the shared
 * history behind a summary graph and a network graph. Each Elements instance is tied by its index
 * to a slot in many static lists. getValue reads that instance's performance counter, clamps the
 * reading to a percentage, updates the icon, the preview picture and the instance's own chart,
 * then pushes the value into a shared rolling buffer. After a combined secPufferItemCount ×
 * objectCount pushes, the values cascade into minutely, hourly and daily average and maximum
 * lists, network speeds are sampled, and the open summary and network forms are redrawn. Static
 * setup such as the color lists, iconFont, createIconSets and the counters must be done before any
 * instance is built or sampled.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Management;
using Microsoft.VisualBasic.FileIO;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;

namespace myresources
/*************** ELEMENTS INIT BEGIN **************************************/
{
	class Elements
	{
        /// <summary>
        /// Slot of this instance in every static per-object list (colors, icons, positions,
        /// secPuffer, pbList); it is also cast to typeEnum to pick the counter.
        /// </summary>
        private int index;
        private typeEnum type;
        /// <summary>
        /// Last reading after clamping to 0..100; exposed through Value and shown in the tooltip.
        /// </summary>
        private int value;

        private NotifyIcon nfIcon;
        private ContextMenuStrip ctxMenu;
        private Form fg;
        private Chart chart1;

        /// <summary>
        /// Pixel size of the generated tray icons; fontSize is the pixel height of the letter drawn
        /// on them.
        /// </summary>
        public const int iconSize = 32;
        public const int fontSize = 24;
        /// <summary>
        /// Number of icon variants per object; getValue picks variant value / 10, so readings 0..99
        /// map onto variants 0..9.
        /// </summary>
        public const int levelCount = 10;
        public const int iconColorCount = 3;

        public static ulong totalMemoryMB = 0;
        public static PerformanceCounter diskCounter;
        public static PerformanceCounter cpuCounter;
        public static PerformanceCounter ramCounter;
        public static Font iconFont;
        /**********************************/

        private void Fg_Move(object sender, EventArgs e)
        {
            // Remembers where this graph window was moved to, in the slot of this object, and
            // clears both layout flags.
            Elements.formgraphPosX[index] = fg.Left;
            Elements.formgraphPosY[index] = fg.Top;
            Elements.isHorizontal = false;
            Elements.isVertical = false;
        }
        private void Fg_SizeChanged(object sender, EventArgs e)
        {
            // Remembers the new window size for this object and clears both layout flags, as a
            // move does.
            formgraphSizeX[index] = fg.Size.Width;
            formgraphSizeY[index] = fg.Size.Height;
            Elements.isHorizontal = false;
            Elements.isVertical = false;
        }
        private void NfIcon_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a left click opens the graph window; the context menu is left to the right
            // button.
            if (e.Button == MouseButtons.Left)
            {
                fg.Show(); fg.TopMost = true;
            }
        }
        /**********************************/

        // Summary Graph

        public const int graphMaxDatapoint = 61 + 60; // = 2 * Minute
        /// <summary>
        /// Width of the chart area as a percentage of the chart control, since ElementPosition
        /// takes percent values; the area fills the full height.
        /// </summary>
        public const int graphMaxWidth = 98;
        public const int firstPos = -17;
        public const int minutelyItemCount = 61;
        public const int hourlyItemCount = 61;
        public const int dailyItemCount = 25;
        /// <summary>
        /// Number of recent readings kept per object in secPuffer; once every object has pushed
        /// this many, one minutely entry is produced.
        /// </summary>
        public const int secPufferItemCount = 10; 
        public static Chart sumGraph; 

        public static string startTime;
        public static string startTimeTooltip;
        public static ToolStripLabel tlbNet;
        public static Color downloadColor;
        public static Color uploadColor;

        // Form NET-Graph 
        public static Chart netGraph;
        public static Form formNetGraph;
        /**********************************/

        public int Index { get { return index; } }
        /// <summary>
        /// Counts getValue calls so that only every second call adds a point to this instance's
        /// chart.
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// Precondition: fg.Tag must hold a Chart, and iconTextArray, graphColorList, iconSetList
        /// and visibleList must already have an entry at this index, or the casts and lookups below
        /// throw.
        /// </summary>
        public Elements(int index,
            ContextMenuStrip ctxMenu, Form fg)
        {
            this.index = index;
            this.ctxMenu = ctxMenu;
            type = (typeEnum)index;
            this.Count = 0;
            this.fg = fg;
            fg.Text = iconTextArray[index] + " Graph";
            fg.SizeChanged+= new EventHandler(Fg_SizeChanged);
            fg.Move+= new EventHandler(Fg_Move);
            chart1 = (Chart)fg.Tag;
            chart1.ContextMenuStrip = ctxMenu;
            chart1.Series[0].IsVisibleInLegend = false;
            chart1.Series[0].ChartType = SeriesChartType.SplineArea;
            // The color string is parsed as base-16 ARGB, so an eight-digit value carries its own
            // alpha.
            chart1.Series[0].Color = Color.FromArgb(Convert.ToInt32(graphColorList[index], 16));
            chart1.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Gray;
            chart1.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Gray;
            chart1.ChartAreas[0].AxisX.LineColor = Color.Gray;
            chart1.ChartAreas[0].AxisY.LineColor = Color.Gray;
            // The Y axis is fixed to 0..100 because every plotted value is a percentage.
            chart1.ChartAreas[0].AxisY.Minimum = 0;
            chart1.ChartAreas[0].AxisY.Maximum = 100;
            chart1.ChartAreas[0].AxisX.Minimum = 1;
            chart1.ChartAreas[0].AxisY.LabelStyle.Format = "MyAxisY";
            chart1.ChartAreas[0].AxisX.LabelStyle.Format = "MyAxisX";
            chart1.ChartAreas[0].Position = new ElementPosition(0, 0, graphMaxWidth, 100);

            // Prefills the series with graphMaxDatapoint zeros; getValue then adds one point and
            // removes one, so the chart scrolls with a fixed number of points.
            for (int i = 0; i < graphMaxDatapoint; i++)
            {
                this.chart1.Series[0].Points.Add(new double[] { 0});
            }


            nfIcon = new System.Windows.Forms.NotifyIcon();
            nfIcon.Text = iconTextArray[index];
            nfIcon.Icon = iconSetList[index][0];
            nfIcon.Visible = true;
            nfIcon.ContextMenuStrip = ctxMenu;
            nfIcon.Visible = visibleList[index];
            nfIcon.MouseClick += new MouseEventHandler(NfIcon_MouseClick);
        }

        public Color setGraphColor { set { chart1.Series[0].Color = value; }}
        public void fgShow() { fg.Show(); fg.TopMost = true; }
        public Size fgSize { set { fg.Size = value; } }
        public int fgLeft { set { fg.Left = value; } }
        public int fgTop { set { fg.Top = value; } }
        public FormStartPosition fgStartPos { set { fg.StartPosition = value; } }



        /// <summary>
        /// Takes one sample for this object and, on the call that completes a batch, also advances
        /// the shared history and redraws the summary and network views.
        /// </summary>
        public void getValue()
        {
            int calculatedValue = 0;
            float freeMemoryMB;

            // Any exception from a counter is swallowed, so a failed read is recorded as 0.
            try
            {
                switch (type)
                {
                    case typeEnum.disk:
                        calculatedValue = (int)(diskCounter.NextValue());
                        break;
                    case typeEnum.cpu:
                        calculatedValue = (int)(cpuCounter.NextValue());
                        break;
                    case typeEnum.memory:
                        freeMemoryMB = ramCounter.NextValue();
                        // Used memory as a percentage of totalMemoryMB, treating the counter
                        // reading as free megabytes; with 8000 total and 2000 free this gives 6000
                        // * 100 / 8000 = 75.
                        calculatedValue = (int)((totalMemoryMB - freeMemoryMB)  * 100 / totalMemoryMB);
                        break;
                }
            } catch { }

            if (calculatedValue < 0) calculatedValue = 0; 
            if (calculatedValue > 100) calculatedValue = 100; 
            // The stored value keeps 100, but the icon index below is capped at 99 so that 99 / 10
            // = 9 stays inside the levelCount variants; a reading of 57 selects variant 5.
            value = calculatedValue;
            if (calculatedValue > 99) calculatedValue = 99;

            nfIcon.Icon = iconSetList[index][calculatedValue / 10];
            nfIcon.Text = iconTextArray[index] + ": " + value + "%";
            // The previous bitmap is disposed only after the new one is assigned, so the picture
            // box never shows a disposed image.
            Image oldImage = pbList[index].Image;
            pbList[index].Image = nfIcon.Icon.ToBitmap();
            oldImage?.Dispose();

            // On every second call the chart gets the average of this object's secPuffer, which at
            // this point does not yet include the current value, and its oldest point is dropped.
            if (++Count == 2)
            {
                Count = 0;
                this.chart1.Series[0].Points.Add(new double[] { secPuffer[index].Average() });
                this.chart1.Series[0].Points.RemoveAt(0);
            }

            if (addDataSumgraph(value))
            {
                // Each level returns true when it has filled a full span, which triggers the next
                // coarser level; minutely entries come from secPuffer, passed as both the average
                // and the maximum source.
                if (addDataToList(secPuffer,secPuffer,minutelyAverageList,minutelyMaximumList,ref minutelyCurrentItemCount))
                    if (addDataToList(minutelyAverageList, minutelyMaximumList, hourlyAverageList, hourlyMaximumList, ref hourlyCurrentItemCount))
                        addDataToList(hourlyAverageList, hourlyMaximumList, dailyAverageList, dailyMaximumList, ref dailyCurrentItemCount);
                getNetSpeed();
                // Drawing errors are swallowed so that a redraw failure does not stop sampling on
                // later calls.
                try { outNetGraph(); } catch { }
                try { outSumGraph(); } catch { }
            }
        }
        /// <summary>
        /// True only while a form named FormNetGraph is open.
        /// </summary>
        public static bool isNetGraph()
            { return Application.OpenForms["FormNetGraph"] != null; }
        /// <summary>
        /// Rebuilds the network chart from the speed lists. Series 0 holds download where it is
        /// larger, series 1 upload where it is larger or equal, and series 2 always the smaller of
        /// the two.
        /// </summary>
        private void outNetGraph()
        {
            if (!isNetGraph()) return;

            netGraph.Series[0].Points.Clear(); 
            netGraph.Series[1].Points.Clear(); 
            netGraph.Series[2].Points.Clear(); 

            for (int i = 0; i < downloadSpeedList.Count; i++)
            {
                if (downloadSpeedList[i] > uploadSpeedList[i])
                {
                    netGraph.Series[0].Points.Add(new double[] { downloadSpeedList[i]} ); 
                    netGraph.Series[1].Points.Add(new double[] { 0 } );
                    netGraph.Series[2].Points.Add(new double[] { uploadSpeedList[i] } );
                }
                else
                {

                    netGraph.Series[0].Points.Add(new double[] { 0 });
                    netGraph.Series[1].Points.Add(new double[] { uploadSpeedList[i] });
                    netGraph.Series[2].Points.Add(new double[] { downloadSpeedList[i] });
                }
            }

            // The window title shows the latest download and upload speeds, formatted by
            // downUpFormat.
            string sum = "D: " + downUpFormat(downloadSpeedList.Last()) 
                + "   U: " + downUpFormat(uploadSpeedList.Last());

            formNetGraph.Text = sum;
        }
        /*******************/
        public static bool isSumGraph()
            { return Application.OpenForms["FormSumGraph"] != null; }
        private void outSumGraph()
        {            
            // Nothing is computed while the summary form is closed.
            if (!isSumGraph()) return;

            for (int i = 0; i < objectCount; i++)
            {
                // Status labels show the latest minutely average and maximum for each object, as
                // average/maximum.
                string sum = iconTextArray[i] + ": " + minutelyAverageList[i].Last().ToString()
                    + "/" + minutelyMaximumList[i].Last().ToString();
                tlbList[i].Text = sum;
            }
            networkInfo();

            List<List<int>> averageList;
            List<List<int>> maxList;
            // The current graph type selects which history resolution is drawn; any value other
            // than minute or hour falls back to the daily lists.
            if (currentGraphType == graphTypeEnum.minute)
            {
                averageList = minutelyAverageList;
                maxList = minutelyMaximumList;
            }
            else if (currentGraphType == graphTypeEnum.hour)
            {
                averageList = hourlyAverageList;
                maxList = hourlyMaximumList;
            }
            else 
            {
                averageList = dailyAverageList;
                maxList = dailyMaximumList;
            }

            // Clears every series named in sumGraphName; the network series after them are cleared
            // in networkGraphOut.
            for (int n = 0; n < sumGraphName.Count(); n++) 
                sumGraph.Series[n].Points.Clear();

            for (int j = 0; j < objectCount; j++) //Object
            { 
                for (int i = 0; i < averageList[j].Count; i++)
                {
                    // A position where objects 0, 1 and 2 all average 0 is treated as having no
                    // data yet and drawn as -1.
                    if (averageList[2][i] == 0 && averageList[1][i] == 0 && averageList[0][i] == 0)
                        sumGraph.Series[j].Points.Add(new double[] { -1 }); //No Value
                    else if (averageList[j][i] != 0 && averageList[j][i] != 100)
                        sumGraph.Series[j].Points.Add(new double[] { averageList[j][i] });
                    else if (averageList[j][i] == 0)
                        sumGraph.Series[j].Points.Add(new double[] { 1 });
                    else
                        sumGraph.Series[j].Points.Add(new double[] { 99 });
                }
                // Maximum series sit after the average series, at j + objectCount, and are plotted
                // without adjustment.
                for (int i = 0; i < maxList[j].Count; i++) 
                    sumGraph.Series[j + objectCount].Points.Add(new double[] { maxList[j][i] });
            }
            // Runs last because it reads series 0, just rebuilt above, to find the empty
            // positions.
            networkGraphOut();
        }
        /********************/
        private void networkGraphOut()
        {
            // The two network series sit directly after the series named in sumGraphName, at n and
            // n + 1.
            if (networkType == networkTypeEnum.none || !isNetworkEnabled) return;
            int n = sumGraphName.Count();

            sumGraph.Series[n].Points.Clear();
            sumGraph.Series[n+1].Points.Clear();

            sumGraph.Series[n].Color = downloadColor;
            sumGraph.Series[n+1].Color = uploadColor;

            // The scale is the largest speed in the selected direction or directions, but at least
            // 1000, so a near-idle link is not stretched to full height; the result is kept in
            // netMaxValue.
            int maxValue = 0;
            switch (networkType)
            {
                case networkTypeEnum.download: maxValue = downloadSpeedList.Max(); break;
                case networkTypeEnum.upload: maxValue = uploadSpeedList.Max(); break;
                case networkTypeEnum.both: 
                    maxValue = downloadSpeedList.Max();
                    if (maxValue < uploadSpeedList.Max())
                        maxValue = uploadSpeedList.Max();
                    break;
            }
            if (maxValue < 1000) maxValue = 1000;
            netMaxValue = maxValue;

            // Precondition: series 0 must have at least as many points as downloadSpeedList,
            // because each position checks it for the -1 no-data marker and copies that marker.
            for (int i = 0; i < downloadSpeedList.Count; i++)
            {
                if (networkType == networkTypeEnum.download || networkType == networkTypeEnum.both)
                {
                    if (sumGraph.Series[0].Points[i].YValues[0] < 0)
                        sumGraph.Series[n].Points.Add(new double[] { -1 }); //No Value
                    else
                        sumGraph.Series[n].Points.Add(new double[] { networkPoint(maxValue, downloadSpeedList[i]) });
                }
                if (networkType == networkTypeEnum.upload || networkType == networkTypeEnum.both)
                {
                    if (sumGraph.Series[0].Points[i].YValues[0] < 0)
                        sumGraph.Series[n+1].Points.Add(new double[] { -1 }); //No Value
                    else
                        sumGraph.Series[n+1].Points.Add(new double[] { networkPoint(maxValue, uploadSpeedList[i]) });
                }
            }
        }
        /********************/
        private int networkPoint(int maxValue, int currentValue)
        {
            // Converts a speed to a percentage of maxValue, clamped to 1..99. With maxValue 2000,
            // 500 gives 25, 5 gives 0 and is raised to 1, and 2500 gives 125 and is cut to 99.
            int result = 1;
            if (maxValue > 0)
                result = (int)((long)currentValue * 100 / maxValue);
            if (result > 99) result = 99;
            if (result == 0) result = 1;
            return result;
        }
        /********************/
        private void getNetSpeed()
        {
            // Without any download counters the speed lists are left as they are.
            if (netCounterDownload.Count == 0) return;
            float download = 0;
            float upload = 0;
            // Speeds of all counted interfaces are summed; a failure on any counter sets both
            // totals to 0 for this sample.
            try
            {
                foreach (PerformanceCounter pc in netCounterDownload)
                    download += pc.NextValue();
                foreach (PerformanceCounter pc in netCounterUpload)
                    upload += pc.NextValue();
            }
            catch 
            {
                download = 0;
                upload = 0;
            }
            // Adding one entry and removing the oldest keeps both speed lists at a fixed length,
            // matching the summary graph positions.
            downloadSpeedList.Add((int)download);
            uploadSpeedList.Add((int)upload);
            downloadSpeedList.RemoveAt(0);
            uploadSpeedList.RemoveAt(0);
        }
        /********************/
        private void networkInfo()
        {
            // Shows the latest download and upload speeds in the tlbNet label, in the same format
            // as the network form title.
            if (netCounterDownload.Count == 0) return;

            var netInfo = "Net: ";
            netInfo += downUpFormat(downloadSpeedList.Last()) + "/";
            netInfo += downUpFormat(uploadSpeedList.Last());

            tlbNet.Text = netInfo;
        }
        /********************/
        private bool addDataSumgraph(int value)
        {
            // Appends the value to this object's rolling buffer and drops its oldest entry, so
            // each buffer keeps its length.
            bool isDataToList = false;
            secPuffer[index].Add(value);
            secPuffer[index].RemoveAt(0);
            // The counter is shared by all instances; with objectCount 3 it reaches 30 after
            // thirty pushes in total, then resets and reports a full batch.
            secPufferCurrentCount++;
            if (secPufferCurrentCount == secPufferItemCount * objectCount)
            {
                secPufferCurrentCount = 0; 
                isDataToList = true;
            }
            return isDataToList;
        }
        /********************/
        private bool addDataToList(List<List<int>> prevAverageList, List<List<int>> prevMaxList,
            List<List<int>> currentAverageList, List<List<int>> currentMaxList,
            ref int itemCounter)
        {
            bool isNextItem = false;
            // The span length is taken from the target list itself; once the counter reaches that
            // length minus one, the next coarser level is due.
            int maxCount = currentAverageList[0].Count;
            for(int i = 0; i < objectCount; i++) 
            {
                // For every object, the target lists get the average and the maximum of the whole
                // source list, and their oldest entry is dropped, so their lengths do not change.
                currentAverageList[i].Add((int)prevAverageList[i].Average());
                currentAverageList[i].RemoveAt(0);
                currentMaxList[i].Add(prevMaxList[i].Max());
                currentMaxList[i].RemoveAt(0);
            }
            itemCounter++;
            // With 61-entry target lists this reports true on every 60th push, matching 60 minutes
            // per hour.
            if (itemCounter == (maxCount -1))
            {
                itemCounter = 0;
                isNextItem = true;
            }
            return isNextItem;
        }
        /********************/

        public void kill()
        {
            // The icon is hidden before disposal so that it leaves the notification area.
            nfIcon.Visible = false;
            nfIcon.Icon = null;
            nfIcon.Dispose();
        }
        /********************/ 

        public bool Visible 
        {
            // Reflects and sets only the tray icon's visibility; the graph window is not affected.
            get{return nfIcon.Visible;}
            set{ nfIcon.Visible =  value;}
        }
        public bool EnableCtxMenu
        { set { ctxMenu.Enabled = value; } }
        public int Value { get { return value; } }
        public string Tooltip { get { return nfIcon.Text; } }

        /********************/

        public static int fgSizeX = Properties.Settings.Default.fgSizeX;
        public static int fgSizeY = Properties.Settings.Default.fgSizeY;
        public static int DisplayOffsetX = Properties.Settings.Default.DisplayOffsetX;
        public static int DisplayOffsetY = Properties.Settings.Default.DisplayOffsetY;

        /// <summary>
        /// One ARGB hex string per object, used for that object's chart series on both the single
        /// graphs and the summary graph.
        /// </summary>
        public static List<string> graphColorList = new List<string>();

        public static int ScreensizeX = Screen.PrimaryScreen.Bounds.Width;
        public static int ScreensizeY = Screen.PrimaryScreen.Bounds.Height;

        /// <summary>
        /// The icon, frame and font color lists are indexed by level, so each needs at least
        /// levelCount entries for createIconSets.
        /// </summary>
        public static List<string> iconArgbHexList = new List<string>();
        public static List<string> frameArgbHexList = new List<string>();
        public static List<string> fontArgbHexList = new List<string>();

        public static List<bool> visibleList = new List<bool>();

        /************************/
        public static List<List<Icon>> iconSetList = new List<List<Icon>>();

        /// <summary>
        /// Returns a new Font on every call; the caller owns it and must dispose it.
        /// </summary>
        public static Font getIconFont()
        {
            return new Font("Segoe UI",
                 fontSize,
                 System.Drawing.FontStyle.Bold,
                 GraphicsUnit.Pixel);
        }

        /// <summary>
        /// Rebuilds iconSetList with one set of levelCount icons for each object plus one more,
        /// drawing a letter from character for each set.
        /// </summary>
        public static void createIconSets()
        {
            iconSetList.Clear();
            // One working list is reused for every set; copying it into a new list before adding
            // keeps the stored sets independent of the following Clear.
            List<Icon> icons = new List<Icon>();

            char[] character = {'D','C','M',' '};
            int[] adjustX = { 3, 3,0, 3 }; //Text X Adjustment
            int[] adjustY = { -2, -2, -2,-2 };

            for (int j = 0; j < objectCount + 1; j++) //Object
            {
                icons.Clear();
                for (int i = 0; i < levelCount; i++) //Level
                {
                    // The colors depend on the level i, not on the object, so the same load level
                    // looks alike across objects.
                    Color fontColor = Color.FromArgb(Convert.ToInt32(fontArgbHexList[i], 16));
                    Color iconColor = Color.FromArgb(Convert.ToInt32(iconArgbHexList[i], 16));
                    Color frameColor = Color.FromArgb(Convert.ToInt32(frameArgbHexList[i], 16));

                    // iconFont must be assigned before this runs; the 2 is passed to
                    // CharIcon.getCharIcon unchanged.
                    icons.Add(CharIcon.getCharIcon(character[j], iconFont, fontColor, iconColor,
                            iconSize, frameColor, 2, adjustX[j], adjustY[j]));
                }
                iconSetList.Add(new List<Icon>(icons));
            }
        }

       /// <summary>
       /// Number of monitored objects, taken from the member count of typeEnum; it sizes the loops
       /// over all per-object lists.
       /// </summary>
       public static int objectCount = Enum.GetNames(typeof(typeEnum)).Length;
 
        public static string[] iconTextArray = new string[] { "Disk", "CPU", "RAM" };
        public static List<PictureBox> pbList = new List<PictureBox>();

        /// <summary>
        /// Per-object window positions and sizes, updated by the Move and SizeChanged handlers of
        /// each instance's graph window.
        /// </summary>
        public static List<int> formgraphPosX = new List<int>();
        public static List<int> formgraphPosY = new List<int>();
        public static List<int> formgraphSizeX = new List<int>();
        public static List<int> formgraphSizeY = new List<int>();

        public static bool isRestart = false;
        public static bool isVertical = false;
        public static bool isHorizontal = false;

        /*****************************/
        public static List<List<int>> minutelyAverageList = new List<List<int>>();
        public static List<List<int>> minutelyMaximumList = new List<List<int>>();
        public static List<List<int>> hourlyAverageList = new List<List<int>>();
        public static List<List<int>> hourlyMaximumList = new List<List<int>>();
        public static List<List<int>> dailyAverageList = new List<List<int>>();
        public static List<List<int>> dailyMaximumList = new List<List<int>>();

        /// <summary>
        /// Progress of each history level toward its next coarser entry, advanced by addDataToList.
        /// </summary>
        public static int minutelyCurrentItemCount = 0;
        public static int hourlyCurrentItemCount = 0;
        public static int dailyCurrentItemCount = 0;

        public static List<List<int>> secPuffer = new List<List<int>>();
        /// <summary>
        /// Counts pushes into secPuffer from all instances together since the last completed batch.
        /// </summary>
        public static int secPufferCurrentCount = 0;

        /// <summary>
        /// The order matters: the first objectCount names are the average series and the next
        /// objectCount are the maximum series, and the network series come after them.
        /// </summary>
        public static string[] sumGraphName = { "Disk Average", "CPU Average", "Memory Average", "Disk Maximum", "CPU Maximum", "Memory Maximum" };

        public static graphTypeEnum currentGraphType = graphTypeEnum.minute;

        public static int formSumgPosX = Properties.Settings.Default.formSumgPosX;
        public static int formSumgPosY = Properties.Settings.Default.formSumgPosY;
        public static int formSumgSizeX = Properties.Settings.Default.formSumgSizeX;
        public static int formSumgSizeY = Properties.Settings.Default.formSumgSizeY;

        public static string sumGraphFolder = Properties.Settings.Default.sumGraphFolder;
        public static string startSaveTooltip = "Folder: " + Environment.NewLine;

        public static List<ToolStripStatusLabel> tlbList = new List<ToolStripStatusLabel>();

        public static List<string> interfaceList = new List<string>();

        public static List<PerformanceCounter> netCounterDownload = new List<PerformanceCounter>();
        public static List<PerformanceCounter> netCounterUpload = new List<PerformanceCounter>();

        public static networkTypeEnum networkType = networkTypeEnum.none;
        public static bool isNetworkEnabled = true;

        /// <summary>
        /// Speed history in the units returned by the network counters; both lists must keep equal
        /// length, as outNetGraph indexes them together.
        /// </summary>
        public static List<int> downloadSpeedList = new List<int>();
        public static List<int> uploadSpeedList = new List<int>();

        /// <summary>
        /// Current scale of the network series in the summary graph, set by networkGraphOut to at
        /// least 1000.
        /// </summary>
        public static int netMaxValue = 1000;

        // Form NET-Graph
        public static int formNetgSizeX = Properties.Settings.Default.formNetgSizeX;
        public static int formNetgSizeY = Properties.Settings.Default.formNetgSizeY;
        public static int formNetgPosX = Properties.Settings.Default.formNetgPosX;
        public static int formNetgPosY = Properties.Settings.Default.formNetgPosY;
        /*****************************/

        public static void setSumGraphColors()
        {
            for(int i = 0; i < objectCount; i++)
            {
                // Average series get each object's color, and the maximum series the same color at
                // alpha 127 so they show up paler.
                sumGraph.Series[i].Color = Color.FromArgb(Convert.ToInt32(graphColorList[i], 16));
            }
            for (int i = 0; i < objectCount; i++)
            {
                sumGraph.Series[i + objectCount].Color = Color.FromArgb(127, sumGraph.Series[i].Color);
            }
        }
        /***********************************/ 
        public static void setNetGraphColor()
        {
            netGraph.Series[0].Color = downloadColor;
            netGraph.Series[1].Color = uploadColor;

            // The series for the smaller value gets the channel-wise mean of the two colors; red
            // (255,0,0) and blue (0,0,255) give (127,0,127).
            byte r = (byte)((downloadColor.R + uploadColor.R) / 2);
            byte g = (byte)((downloadColor.G + uploadColor.G) / 2);
            byte b = (byte)((downloadColor.B + uploadColor.B) / 2);
            netGraph.Series[2].Color = Color.FromArgb(255, r, g, b);
        }
        /***********************************/
        static public string downUpFormat(double data)
        {
            // Uses steps of 1000, not 1024, and fewer decimals as the value grows: 2345 gives
            // 2.35K, 45600 gives 45.6K, 3400000 gives 3.40M, with separators from the current
            // culture.
            if (data < 10*1000) return (data / (1000.0)).ToString("n2") + "K";
            if (data < 100*1000) return (data / 1000.0).ToString("n1") + "K";
            if (data < 1*1000*1000) return (data / 1000.0).ToString("n0") + "K";
            if (data < 10 *1000*1000) return (data / (1000.0 * 1000.0)).ToString("n2") + "M";
            if (data < 100 *1000*1000) return (data / (1000.0 * 1000.0)).ToString("n1") + "M";
            return (data / (1000.0 * 1000.0)).ToString("n0") + "M";
        }
    }
}
/*************** ELEMENTS INIT END **************************************/
