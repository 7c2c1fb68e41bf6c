/*
 * Runs the small always-on-top panel and tray icon that sample disk, CPU and memory counters and
 * host the shared context menu. Form1_Load restores settings into the static lists of Elements,
 * builds the performance counters, creates one Elements with its FormGraph per monitored object,
 * then starts timer1. Each tick, at most every 100 ms, asks every element for a new value and
 * redraws the combined tray icon. Elements holds the shared state: visibleList, the color lists
 * and the graph geometry are filled here at startup, changed by the menu handlers, and written
 * back to the settings in Form1_FormClosing unless Elements.isRestart is set. Restart paths start
 * a new copy with one argument, so the single-instance check in the constructor lets it through.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Microsoft.VisualBasic.Devices;
using Microsoft.Win32;

using System.Linq;
using System.Management;
using System.Reflection;

using Microsoft.CSharp.RuntimeBinder;

namespace myresources
{
    public partial class Form1 : Form
    {

        #region defaults
        /// <summary>
        /// One Elements per monitored object, created in Form1_Load in index order 0, 1, 2. The
        /// Show menu items, the picture boxes and the per-object settings lists all rely on that
        /// same order.
        /// </summary>
        private List<Elements> elementsList = new List<Elements>();
        /// <summary>
        /// TimeSpan ticks are 100 ns, so 10000 * 100 ticks is exactly 100 ms; timer1_Tick advances
        /// refreshTime by this step.
        /// </summary>
        private TimeSpan ts100ms = new TimeSpan(10000 * 100);

        #endregion
        //-------------------------------------------------
        #region  general
        public Form1()
        {
            // Single-instance guard: if another process has the same name and this one has no
            // command-line arguments (args holds only the executable path), it reports and exits
            // before any control is created. Restarts and the reset argument pass one argument, so
            // they get through while the old copy is still closing.
            string name = Process.GetCurrentProcess().ProcessName;
            string[] args = Environment.GetCommandLineArgs();
            if (Process.GetProcessesByName(name).Length > 1 && args.Count() == 1)
            {
                MessageBox.Show(Application.ProductName + " already running", Application.ProductName + " - Close");
                Environment.Exit(0);
                return;
            }
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            string[] args = Environment.GetCommandLineArgs();

            // Launching with the single argument reset clears the stored settings and exits
            // without showing the panel.
            if (args.Count() == 2 && args[1] == "reset")
            {
                Properties.Settings.Default.Reset();
                MessageBox.Show("Reset: Ok", Application.ProductName);
                Environment.Exit(0);
            }
            // With no border, this matches the designer's client size and fits the three 32 x 32
            // picture boxes placed at x 7, 45 and 83.
            this.Size = new Size(122, 44);

            this.Icon = Properties.Resources.icon128;
            this.Text = Application.ProductName;
            // The Tools submenu is built in the designer but hidden at startup.
            toolsCtxMenu.Visible = false;

            // The priority items carry their ProcessPriorityClass in Tag.
            // setPriorityMenu_DropDownOpening compares against it, and
            // setPriorityMenu_DropDownItemClicked applies and stores it.
            normalMenu.Tag = ProcessPriorityClass.Normal;
            aboveNormalMenu.Tag = ProcessPriorityClass.AboveNormal;
            highMenu.Tag = ProcessPriorityClass.High;
            setStartPriority();
            fontSettings();
            setTheme();
            // Start time is captured once in two formats in the shared static fields: a short one,
            // and a full one for tooltips.
            Elements.startTime = DateTime.Now.ToString("HH:mm");
            Elements.startTimeTooltip = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            nameCtxMenu.Text = Application.ProductName;
            versionCtxMenu.Text = Application.ProductVersion;

            nfAllinone.Icon = Properties.Resources.icon128;

            // The Kill submenu starts with a placeholder entry. It is rebuilt when opened and
            // reset to the placeholder when the context menu closes.
            Kill.killAddEmpty(killCtxMenu);

            this.TopMost = true;
            // window position
            int wposX = Properties.Settings.Default.posX;
            // When X equals Elements.firstPos and Y equals X, no position has been saved and
            // Windows chooses the location; otherwise the saved top-left corner is restored.
            int wposY = Properties.Settings.Default.posY;
            if (wposX == Elements.firstPos && wposY == wposX)
            {
                this.StartPosition = FormStartPosition.WindowsDefaultLocation;
            }
            else
            {
                this.StartPosition = FormStartPosition.Manual;
                this.Left = wposX;
                this.Top = wposY;
            }
            // default
            if (System.IO.Directory.Exists(Elements.sumGraphFolder) == false)
            {
                // A missing sum graph folder falls back to the program's own folder.
                Elements.sumGraphFolder = Application.StartupPath;
            }

            // Settings, icon font, icon sets and counters are required. Any failure removes the
            // tray icon by disposing it, reports the message and ends the process.
            // initFromSettings runs first because it fills visibleList and the color lists, which
            // this method reads further down.
            try
            {
                initFromSettings();
                Elements.iconFont = Elements.getIconFont();
                Elements.createIconSets();
                initPerfCounters();
            }
            catch (Exception ex)
            {
                nfAllinone.Icon = null;
                nfAllinone.Dispose();
                MessageBox.Show(ex.Message, Application.ProductName + " - Error");
                Environment.Exit(0);
            }
            // Network counters are optional: initNetwork swallows its own errors and leaves empty
            // lists, which disables the NetGraph menu item.
            initNetwork();
            // An autostart state that cannot be read is shown as an error and treated as off.
            try
            {
                autostartCtxMenu.Checked = ClassAutostart.getAutostartInit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " Error");
                autostartCtxMenu.Checked = false;
            }
            // visibleList index objectCount + 1 is the combined tray icon, objectCount is the
            // panel, and 0 to objectCount - 1 are the monitored objects.
            nfAllinone.Visible = Elements.visibleList[Elements.objectCount + 1];
            // Click handlers go onto the picture boxes, which are already controls of the form at
            // this point.
            addEvent();
            // Creates the per-object history lists and buffers ahead of the Elements objects and
            // the first timer tick.
            initHourlyDaily();
            initSecPuffer();
            for (int index = 0; index < Elements.objectCount; index++)
            {
                FormGraph formGraph = new FormGraph();
                formGraph.Size = new Size(Elements.formgraphSizeX[index], Elements.formgraphSizeY[index]);
                // Per-graph first-run check: X equal to firstPos and Y equal to X means no saved
                // position, so the graph window uses the default location. The saved size is
                // applied either way.
                if (Elements.formgraphPosX[index] == Elements.firstPos && Elements.formgraphPosX[index] == Elements.formgraphPosY[index])
                {
                    formGraph.StartPosition = FormStartPosition.WindowsDefaultLocation;
                }
                else
                {
                    formGraph.StartPosition = FormStartPosition.Manual;
                    formGraph.Left = Elements.formgraphPosX[index];
                    formGraph.Top = Elements.formgraphPosY[index];
                }
                elementsList.Add(new Elements(index, contextMenuStrip1, formGraph));
            }

            // Added in the order disk, CPU, memory, matching the element indexes 0, 1 and 2.
            Elements.pbList.Add(pbDisk);
            Elements.pbList.Add(pbCpu);
            Elements.pbList.Add(pbMemory);
            // refreshTime starts at the current UTC time, so the first tick waits a full 100 ms
            // before sampling.
            refreshTime = DateTime.UtcNow;
            this.timer1.Start();
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            // Applies the saved panel visibility, kept at visibleList index objectCount, once the
            // form has been shown.
            this.Visible = (Elements.visibleList[Elements.objectCount]);
        }

        /// <summary>
        /// Restores the priority saved by setPriorityMenu_DropDownItemClicked, which stores the
        /// enum as an int: 0x80 is ProcessPriorityClass.High and 0x8000 is AboveNormal. Any other
        /// value, including Normal, leaves the process untouched, and a failure to change priority
        /// is ignored.
        /// </summary>
        private void setStartPriority()
        {
            try
            {
                ProcessPriorityClass priority = ProcessPriorityClass.Normal;
                if (Properties.Settings.Default.startPriority == 0x80)
                {
                    priority = ProcessPriorityClass.High;
                }
                else if (Properties.Settings.Default.startPriority == 0x8000)
                {
                    priority = ProcessPriorityClass.AboveNormal;
                }
                if (priority == ProcessPriorityClass.Normal)
                {
                    return;
                }
                Process.GetCurrentProcess().PriorityClass = priority;
            }
            catch { }
        }

        /// <summary>
        /// Reads the classic font flag and applies the font to the form and the context menu.
        /// classicFontStyleMenu_Click also calls this by name on every open form after toggling the
        /// setting.
        /// </summary>
        private void fontSettings()
        {
            classicFontStatus = myresources.Properties.Settings.Default.classicFontStyle;
            Theme.setFontSize(this);
            contextMenuStrip1.Font = Theme.getFont(contextMenuStrip1);
        }
        /// <summary>
        /// Reads the dark theme flag and restyles the form and context menu; changeThemeMenu_Click
        /// calls this by name on every open form after toggling the setting.
        /// </summary>
        private void setTheme()
        {
            darkThemeStatus = myresources.Properties.Settings.Default.darkTheme;
            Theme.setForm(this);
            Theme.setMenuTheme(contextMenuStrip1);


        }

        /// <summary>
        /// Keeps each Network Interface counter instance whose name contains none of the
        /// tunnel-style substrings checked below, then creates a received and a sent
        /// bytes-per-second counter for each kept interface. The three lists stay index-aligned:
        /// download[i] and upload[i] belong to interfaceList[i]. On any failure all three are
        /// cleared together, so a count of zero in netCounterDownload then means no network data.
        /// </summary>
        private static void initNetwork()
        {
            try
            {
                PerformanceCounterCategory performanceCounterCategory = new PerformanceCounterCategory("Network Interface");
                string[] instanceList = performanceCounterCategory.GetInstanceNames();
                for (int i = 0; i < instanceList.Count(); ++i)
                {
                    if (!instanceList[i].Contains("Teredo") && !instanceList[i].Contains("6to4")
                        && !instanceList[i].Contains("tunnel") && !instanceList[i].Contains("isatap")
                        && !instanceList[i].Contains("ISATAP"))
                    {
                        Elements.interfaceList.Add(instanceList[i]);
                    }
                }
                for (int i = 0; i < Elements.interfaceList.Count(); ++i)
                {
                    Elements.netCounterDownload.Add(new PerformanceCounter("Network Interface", "Bytes Received/sec", Elements.interfaceList[i]));
                    Elements.netCounterUpload.Add(new PerformanceCounter("Network Interface", "Bytes Sent/sec", Elements.interfaceList[i]));
                }
            }
            catch
            {
                Elements.netCounterDownload.Clear();
                Elements.netCounterUpload.Clear();
                Elements.interfaceList.Clear();
            }
        }

        /// <summary>
        /// Creates one buffer per monitored object, each pre-filled with secPufferItemCount entries
        /// holding 0, 1, 2 and so on, rather than zeros.
        /// </summary>
        void initSecPuffer()
        {
            for (int index = 0; index < Elements.objectCount; ++index)
            {
                Elements.secPuffer.Add(new List<int>());
            }
            for (int index = 0; index < Elements.objectCount; ++index)
            {
                for (int j = 0; j < Elements.secPufferItemCount; ++j)
                {
                    Elements.secPuffer[index].Add(j);
                }
            }
        }
        /// <summary>
        /// Allocates six history lists per object. Minutely and hourly lists both get
        /// minutelyItemCount zero entries and daily lists get dailyItemCount zeros. The shared
        /// download and upload speed lists get minutelyItemCount zeros, so every slot exists before
        /// the first sample.
        /// </summary>
        void initHourlyDaily()
        {
            for (int i = 0; i < Elements.objectCount; ++i)
            {
                Elements.minutelyAverageList.Add(new List<int>());
                Elements.minutelyMaximumList.Add(new List<int>());
                Elements.hourlyAverageList.Add(new List<int>());
                Elements.hourlyMaximumList.Add(new List<int>());

                Elements.dailyAverageList.Add(new List<int>());
                Elements.dailyMaximumList.Add(new List<int>());
            }

            for (int i = 0; i < Elements.objectCount; ++i)
            {
                for (int j = 0; j < Elements.minutelyItemCount; ++j)
                {
                    Elements.minutelyAverageList[i].Add(0);
                    Elements.minutelyMaximumList[i].Add(0);
                    Elements.hourlyAverageList[i].Add(0);
                    Elements.hourlyMaximumList[i].Add(0);
                }
            }
            for (int i = 0; i < Elements.objectCount; ++i)
            {
                for (int j = 0; j < Elements.dailyItemCount; ++j)
                {
                    Elements.dailyAverageList[i].Add(0);
                    Elements.dailyMaximumList[i].Add(0);
                }
            }

            for (int j = 0; j < Elements.minutelyItemCount; ++j)
            {
                Elements.downloadSpeedList.Add(0);
                Elements.uploadSpeedList.Add(0);
            }
        }

        /// <summary>
        /// Drag state shared by Form1_MouseMove and pb_MouseClick. m_firstClick marks a left-button
        /// drag in progress, and m_firstClickLoc is the grab point relative to the control under
        /// the mouse. isMoved tells the next picture box click to be ignored because it ended a
        /// drag.
        /// </summary>
        private bool m_firstClick;
        private Point m_firstClickLoc;
        private bool isMoved;

        /// <summary>
        /// Only PictureBox controls get pb_MouseClick; the designer already wired their MouseMove
        /// to the shared drag handler.
        /// </summary>
        private void addEvent()
        {
            foreach (Control ctrl in Controls)
            {
                if (ctrl is PictureBox)
                {
                    (ctrl as PictureBox).MouseClick += pb_MouseClick;
                }
            }
        }
        /// <summary>
        /// Sets the total RAM figure and creates the CPU, disk and available-memory counters. A
        /// failure in any of them reaches the catch in Form1_Load and stops the program.
        /// </summary>
        private void initPerfCounters()
        {
            getTotalRAM();
            InitialiseCPUCounter();
            initDiskCounter();
            InitializeRAMCounter();
        }
        private void InitializeRAMCounter()
        {
            Elements.ramCounter = new PerformanceCounter("Memory", "Available MBytes", true);
        }
        private void initDiskCounter()
        {
            Elements.diskCounter = new PerformanceCounter("PhysicalDisk", "% Disk Time", "_Total");
        }
        /// <summary>
        /// Converts bytes to whole megabytes by integer division, e.g. 17179869184 bytes / 1024 /
        /// 1024 = 16384 MB.
        /// </summary>
        public void getTotalRAM()
        {
            ComputerInfo CI = new ComputerInfo();
            Elements.totalMemoryMB = CI.TotalPhysicalMemory / 1024 / 1024;
        }
        private void InitialiseCPUCounter()
        {
            Elements.cpuCounter = new PerformanceCounter("Processor", "% Processor Time", "_Total", true);
        }
        private void initFromSettings()
        {
            // Net graph colors are stored as hex ARGB strings. Convert.ToInt32 with base 16 reads
            // eight digits above 7FFFFFFF as a negative int, which Color.FromArgb takes as is.
            // Form1_FormClosing writes them back with ToArgb().ToString("X"), giving the same
            // digits.
            Elements.downloadColor = Color.FromArgb(Convert.ToInt32(Properties.Settings.Default.downloadColor, 16));
            Elements.uploadColor = Color.FromArgb(Convert.ToInt32(Properties.Settings.Default.uploadColor, 16));

            // The saved colors list holds three entries per level. If its length differs from
            // levelCount * iconColorCount, every group of settings falls back to defaults together
            // instead of mixing saved and default data; otherwise the saved visible flags, graph
            // geometry and graph colors are read as they are.
            int maxMemoryObject = Elements.levelCount * Elements.iconColorCount;
            if (Properties.Settings.Default.colors.Count != maxMemoryObject)
            {
                setDefaultColors();
                setDefaultVisible();
                setDefaultFormgraph();
                setDefaultGraphColor();
            }
            else
            {
                getSavedColors();
                getSavedVisible();
                getSavedFormgraph();
                getSavedGraphColor();
            }
        }

        /// <summary>
        /// Reads the first objectCount saved graph colors, one hex ARGB string per monitored
        /// object.
        /// </summary>
        private void getSavedGraphColor()
        {
            for (int i = 0; i < Elements.objectCount; ++i)
            {
                Elements.graphColorList.Add(Properties.Settings.Default.graphColor[i]);
            }
        }

        /// <summary>
        /// Default graph colors as hex ARGB strings, one per monitored object in index order; the
        /// list has three entries.
        /// </summary>
        private void setDefaultGraphColor()
        {
            string[] gcl = {
                "FF5B9630",
                "FFDE6E00",
                "FF418CF0",
            };
            foreach (string s in gcl)
            {
                Elements.graphColorList.Add(s);
            }
        }

        /// <summary>
        /// Every graph starts at the firstPos sentinel, which Form1_Load turns into a
        /// Windows-chosen location, and at the default graph size.
        /// </summary>
        private void setDefaultFormgraph()
        {
            for (int i = 0; i < Elements.objectCount; ++i)
            {
                Elements.formgraphPosX.Add(Elements.firstPos);
                Elements.formgraphPosY.Add(Elements.firstPos);
                Elements.formgraphSizeX.Add(Elements.fgSizeX);
                Elements.formgraphSizeY.Add(Elements.fgSizeY);
            }
        }

        /// <summary>
        /// Positions and sizes are stored as strings by Form1_FormClosing and parsed back here per
        /// object index.
        /// </summary>
        private void getSavedFormgraph()
        {
            for (int i = 0; i < Elements.objectCount; ++i)
            {
                Elements.formgraphPosX.Add(Convert.ToInt32(Properties.Settings.Default.formgraphPosX[i]));
                Elements.formgraphPosY.Add(Convert.ToInt32(Properties.Settings.Default.formgraphPosY[i]));
                Elements.formgraphSizeX.Add(Convert.ToInt32(Properties.Settings.Default.formgraphSizeX[i]));
                Elements.formgraphSizeY.Add(Convert.ToInt32(Properties.Settings.Default.formgraphSizeY[i]));
            }
        }

        /// <summary>
        /// objectCount entries for the monitored objects plus two more: the panel at objectCount
        /// and the combined tray icon at objectCount + 1, all visible.
        /// </summary>
        private void setDefaultVisible()
        {
            for (int i = 0; i < Elements.objectCount; i++)
            {
                Elements.visibleList.Add(true);
            }
            Elements.visibleList.Add(true);
            Elements.visibleList.Add(true);

        }

        /// <summary>
        /// Adds one flag per saved string: "0" means hidden and anything else visible. The length
        /// follows the saved collection, which Form1_FormClosing writes with the same objectCount +
        /// 2 layout.
        /// </summary>
        private void getSavedVisible()
        {
            foreach (string item in Properties.Settings.Default.visible)
            {
                if (item == "0")
                {
                    Elements.visibleList.Add(false);
                }
                else
                {
                    Elements.visibleList.Add(true);
                }
            }

        }

        /// <summary>
        /// Per-level default colors in three parallel arrays of ten entries each: icon background,
        /// frame and text, with background and frame equal at each level. Only the first levelCount
        /// entries are copied.
        /// </summary>
        private void setDefaultColors()
        {
            string[] bgColorHex = {
                "FF006400",
                "FF006400",
                "FF006400",
                "FF006400",
                "FF006400",
                "FFDD7900",
                "FFDD7900",
                "FFDD7900",
                "FFC10000",
                "FFC10000"
            };

            string[] fmColorHex = { "FF006400",
 "FF006400",
 "FF006400",
 "FF006400",
 "FF006400",
 "FFDD7900",
 "FFDD7900",
 "FFDD7900",
 "FFC10000",
 "FFC10000" };

            string[] txColorHex = { "FFFFFFFF",
 "FFFFFFFF",
 "FFFFFFFF",
 "FFFFFFFF",
 "FFFFFFFF",
 "FFFFFFFF",
 "FFFFFFFF",
 "FFFFFFFF",
 "FFFFFFFF",
 "FFFFFFFF" };
            for (int i = 0; i < Elements.levelCount; i++)
            {
                Elements.iconArgbHexList.Add(bgColorHex[i]);
                Elements.frameArgbHexList.Add(fmColorHex[i]);
                Elements.fontArgbHexList.Add(txColorHex[i]);
            }
        }

        /// <summary>
        /// Saved colors are flat triples, one per level: background at i, frame at i + 1 and text
        /// at i + 2, with i stepping by iconColorCount. Form1_FormClosing writes them in that
        /// order.
        /// </summary>
        private void getSavedColors()
        {
            for (int i = 0; i < Properties.Settings.Default.colors.Count; i += Elements.iconColorCount)
            {
                Elements.iconArgbHexList.Add(Properties.Settings.Default.colors[i + 0]);
                Elements.frameArgbHexList.Add(Properties.Settings.Default.colors[i + 1]);
                Elements.fontArgbHexList.Add(Properties.Settings.Default.colors[i + 2]);
            }
        }

        /// <summary>
        /// Stops sampling first so no tick runs while the elements are torn down, then calls kill
        /// on each element. Reset and upgrade paths set Elements.isRestart and return before
        /// saving, so the settings they just changed are not overwritten with in-memory values.
        /// Otherwise the shared lists and window geometry are copied into the settings and saved in
        /// one Save call; any exception is swallowed, which skips that Save.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                timer1.Stop();
                foreach (Elements elements in elementsList)
                {
                    elements.kill();
                }
                if (Elements.isRestart)
                {
                    return;
                }
                // Colors go out as background, frame, text per level, the layout getSavedColors
                // reads back. The visible flags follow as "1" or "0".
                Properties.Settings.Default.colors.Clear();
                for (int index = 0; index < Elements.levelCount; ++index)
                {
                    Properties.Settings.Default.colors.Add(Elements.iconArgbHexList[index]);
                    Properties.Settings.Default.colors.Add(Elements.frameArgbHexList[index]);
                    Properties.Settings.Default.colors.Add(Elements.fontArgbHexList[index]);
                }

                Properties.Settings.Default.visible.Clear();
                foreach (bool vi in Elements.visibleList)
                {
                    if (vi == true)
                    {
                        Properties.Settings.Default.visible.Add("1");
                    }
                    else
                    {
                        Properties.Settings.Default.visible.Add("0");
                    }
                }

                #region Save format graph size and posiotion
                // The panel's own top-left corner, restored in Form1_Load unless both values equal
                // firstPos.
                Properties.Settings.Default.posX = this.Left;
                Properties.Settings.Default.posY = this.Top;

                Properties.Settings.Default.formgraphPosX.Clear();
                Properties.Settings.Default.formgraphPosY.Clear();
                Properties.Settings.Default.formgraphSizeX.Clear();
                Properties.Settings.Default.formgraphSizeY.Clear();

                // Per-object graph geometry is saved as strings in index order and parsed by
                // getSavedFormgraph.
                for (int i = 0; i < Elements.objectCount; ++i)
                {
                    Properties.Settings.Default.formgraphPosX.Add(Elements.formgraphPosX[i].ToString());
                    Properties.Settings.Default.formgraphPosY.Add(Elements.formgraphPosY[i].ToString());
                    Properties.Settings.Default.formgraphSizeX.Add(Elements.formgraphSizeX[i].ToString());
                    Properties.Settings.Default.formgraphSizeY.Add(Elements.formgraphSizeY[i].ToString());
                }

                Properties.Settings.Default.fgSizeX = Elements.fgSizeX;
                Properties.Settings.Default.fgSizeY = Elements.fgSizeY;

                Properties.Settings.Default.DisplayOffsetX = Elements.DisplayOffsetX;
                Properties.Settings.Default.DisplayOffsetY = Elements.DisplayOffsetY;
                #endregion

                #region save format SumGraph size and position
                Properties.Settings.Default.graphColor.Clear();
                foreach (string element in Elements.graphColorList)
                {
                    Properties.Settings.Default.graphColor.Add(element);
                }

                Properties.Settings.Default.formSumgPosX = Elements.formSumgPosX;
                Properties.Settings.Default.formSumgPosY = Elements.formSumgPosY;
                Properties.Settings.Default.formSumgSizeX = Elements.formSumgSizeX;
                Properties.Settings.Default.formSumgSizeY = Elements.formSumgSizeY;
                Properties.Settings.Default.sumGraphFolder = Elements.sumGraphFolder;


                // ToString("X") on the ARGB int gives the hex form that initFromSettings parses
                // with base 16. An opaque color is a negative int and prints as eight digits
                // starting with FF.
                Properties.Settings.Default.downloadColor = Elements.downloadColor.ToArgb().ToString("X");
                Properties.Settings.Default.uploadColor = Elements.uploadColor.ToArgb().ToString("X");

                Properties.Settings.Default.formNetgSizeX = Elements.formNetgSizeX;
                Properties.Settings.Default.formNetgSizeY = Elements.formNetgSizeY;
                Properties.Settings.Default.formNetgPosX = Elements.formNetgPosX;
                Properties.Settings.Default.formNetgPosY = Elements.formNetgPosY;
                #endregion

                Properties.Settings.Default.Save();
            }
            catch { }
        }

        /// <summary>
        /// Time of the next due sample, advanced in fixed 100 ms steps by timer1_Tick.
        /// </summary>
        private DateTime refreshTime;

        /// <summary>
        /// Copies of the font and theme settings, taken by fontSettings and setTheme.
        /// </summary>
        private bool classicFontStatus;
        private bool darkThemeStatus;
        /// <summary>
        /// timer1 fires every 10 ms but samples only once 100 ms have passed since refreshTime. It
        /// then moves refreshTime forward by exactly 100 ms rather than to now, keeping a steady
        /// cadence. Example: with refreshTime 0, a tick at 250 ms samples and sets 100; a tick at
        /// 260 ms sees 160, samples again and sets 200; a tick at 270 ms sees 70 and waits. After a
        /// stall the ticks catch up one sample at a time.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if ((DateTime.UtcNow - refreshTime).TotalMilliseconds < 100 )
            {
                return;
            }
            refreshTime += ts100ms;

            foreach (Elements elements in elementsList)
            {
                elements.getValue();
            }
            refreshAllinone();

        }

        /// <summary>
        /// Takes the highest current value among the monitored objects, caps it at 99 and uses max
        /// / 10 as the icon index in the combined set at iconSetList[objectCount]. So values 35, 72
        /// and 10 give max 72 and icon 7, and 100 gives icon 9. The tooltip lists each element's
        /// tooltip on its own line; if NotifyIcon rejects the text, for instance for being too
        /// long, the product name is shown instead.
        /// </summary>
        private void refreshAllinone()
        {
            int max = 0;
            string text = "";
            for (int i = 0; i < Elements.objectCount; ++i)
            {
                if (max < elementsList[i].Value)
                {
                    max = elementsList[i].Value;
                }
                if (i != 0)
                {
                    text += System.Environment.NewLine;
                }
                text += elementsList[i].Tooltip;
            }
            if (max > 99)
            {
                max = 99;
            }
            nfAllinone.Icon = Elements.iconSetList[Elements.objectCount][max / 10];
            try
            {
                nfAllinone.Text = text;
            }
            catch
            {
                nfAllinone.Text = Application.ProductName;
            }
        }
        #endregion
        #region contextMenu

        /// <summary>
        /// Enables every item, then sets the check marks from the live state. The first
        /// elementsList.Count items are checked by position, so the submenu order disk, CPU, memory
        /// must match the element indexes. cnt counts visible surfaces, including the panel and the
        /// combined tray icon; when only one is left, its checked item is disabled so the last one
        /// cannot be hidden.
        /// </summary>
        private void showCtxMenu_DropDownOpening(object sender, EventArgs e)
        {
            foreach (object obj in showCtxMenu.DropDownItems)
            {
                if (obj is ToolStripMenuItem)
                {
                    (obj as ToolStripMenuItem).Enabled = true;
                }
            }
            var cnt = 0;
            for (int i = 0; i < elementsList.Count; ++i)
            {
                (showCtxMenu.DropDownItems[i] as ToolStripMenuItem).Checked = elementsList[i].Visible;
                if (elementsList[i].Visible)
                {
                    ++cnt;
                }
            }
            panelCtxMenu.Checked = this.Visible;
            if (panelCtxMenu.Checked)
            {
                ++cnt;
            }
            allInOneCtxMenu.Checked = nfAllinone.Visible;
            if (allInOneCtxMenu.Checked)
            {
                ++cnt;
            }
            if (cnt == 1)
            {
                foreach (object ob in showCtxMenu.DropDownItems)
                {
                    if (ob is ToolStripMenuItem)
                    {
                        ToolStripMenuItem dropdw = ob as ToolStripMenuItem;
                        if (dropdw.Checked)
                        {
                            dropdw.Enabled = false;
                            break;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Maps the clicked item to a visibleList index. Panel and combined icon flip their own
        /// flag at objectCount and objectCount + 1 and apply it directly. The three object items
        /// flip the flag and the matching element's Visible, and their check marks are rebuilt from
        /// state the next time the submenu opens.
        /// </summary>
        private void showCtxMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            int index = 0;
            if (e.ClickedItem.Name == diskCtxMenu.Name)
            {
                index = 0;
            }
            else if (e.ClickedItem.Name == cPUCtxMenu.Name)
            {
                index = 1;
            }
            else if (e.ClickedItem.Name == memoryCtxMenu.Name)
            {
                index = 2;
            }
            else if (e.ClickedItem.Name == panelCtxMenu.Name)
            {
                index = Elements.objectCount;
                Elements.visibleList[index] = !Elements.visibleList[index];
                this.Visible = Elements.visibleList[index];
                return;
            }
            else if (e.ClickedItem.Name == allInOneCtxMenu.Name)
            {
                index = Elements.objectCount + 1;
                Elements.visibleList[index] = !Elements.visibleList[index];
                nfAllinone.Visible = Elements.visibleList[index];
                return;
            }
            Elements.visibleList[index] = !Elements.visibleList[index];
            elementsList[index].Visible = (Elements.visibleList[index]);

        }

        /// <summary>
        /// isRestart is set before anything closes, so Form1_FormClosing skips saving and the reset
        /// values survive. Other forms are disposed first, then the settings store is reset, then a
        /// new copy starts and this one closes.
        /// </summary>
        private void resetAllCtxMenu_Click(object sender, EventArgs e)
        {
            if (!areYouSure("Reset All and Restart")) { return; }
            Elements.isRestart = true;
            disposeAllOther();
            Properties.Settings.Default.Reset();
            restart();
        }

        /// <summary>
        /// Starts this executable again with one argument so the new copy's single-instance check
        /// passes while this process is still alive. It then closes this form, which runs
        /// Form1_FormClosing; if starting fails, the exception is ignored and this copy keeps
        /// running.
        /// </summary>
        private void restart()
        {
            try
            {
                ProcessStartInfo pInfo = new ProcessStartInfo();
                pInfo.FileName = Assembly.GetEntryAssembly().Location;
                pInfo.Arguments = "Cica";
                Process.Start(pInfo);
                this.Close();
            }
            catch { }
        }

        /// <summary>
        /// Yes/No/Cancel with Cancel as the default button, so pressing Enter declines; only Yes
        /// returns true.
        /// </summary>
        private bool areYouSure(string s)
        {
            bool ret = false;
            if (MessageBox.Show("Are you sure?", Application.ProductName + " - " + s,
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3)
                == DialogResult.Yes)
            {
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Copies Application.OpenForms first, because disposing a form removes it from that
        /// collection and would break the enumeration. Each form except Form1 is then disposed.
        /// </summary>
        private void disposeAllOther()
        {
            List<Form> formList = new List<Form>();
            foreach (Form formElement in Application.OpenForms)
            {
                formList.Add(formElement);
            }
            foreach (Form formElement in formList)
            {
                if (!(formElement is Form1))
                {
                    formElement.Dispose();
                }
            }
        }

        /// <summary>
        /// Closing the main form runs Form1_FormClosing, which saves settings here because
        /// isRestart is still false.
        /// </summary>
        private void exitCtxMenu_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        /// <summary>
        /// Drags the borderless panel and also runs for the three picture boxes. The first move
        /// with the left button held records the grab point and marks isMoved, and each move then
        /// shifts the form by the mouse offset from that point. Example: grab at (10, 5) with the
        /// form at (100, 100); the mouse reported at (14, 5) moves the form to (104, 100), leaving
        /// the mouse again at (10, 5) relative to the control. Releasing the button resets the grab
        /// for the next drag.
        /// </summary>
        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (!this.m_firstClick)
                {
                    this.isMoved = true;
                    this.m_firstClick = true;
                    this.m_firstClickLoc = new Point(e.X, e.Y);
                }
                this.Location = new Point(this.Location.X + e.X - this.m_firstClickLoc.X, this.Location.Y + e.Y - this.m_firstClickLoc.Y);
            }
            else
            {
                this.m_firstClick = false;
            }
        }

        /// <summary>
        /// XOR with 0xffffff inverts the red, green and blue bytes and keeps alpha, so the border
        /// contrasts with the background: FF202020 becomes FFDFDFDF. Width - 1 and Height - 1 keep
        /// the one-pixel rectangle inside the form, since DrawRectangle draws its right and bottom
        /// edges at x + width and y + height.
        /// </summary>
        private void Form1_Paint(object sender, PaintEventArgs e)
        {
            var borderColor = Color.FromArgb(this.BackColor.ToArgb() ^ 0xffffff);
            using (Pen pen = new Pen(borderColor, 1))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
            }
        }

        /// <summary>
        /// While the modal color dialog is open, an open FormSumGraph is forced on top and the
        /// first element's context menu flag is turned off; both are restored after the dialog
        /// closes.
        /// </summary>
        private void IconColorsCtxMenu_Click(object sender, EventArgs e)
        {
            using (FormIconColors ict = new FormIconColors())
            {
                fsgTopmost(true);
                this.elementsList[0].EnableCtxMenu = false;
                ict.ShowDialog();
                this.elementsList[0].EnableCtxMenu = true;
                fsgTopmost(false);
            }
        }
        /// <summary>
        /// Same reset as resetAllCtxMenu_Click without starting a new copy; isRestart keeps
        /// Form1_FormClosing from saving over the reset.
        /// </summary>
        private void resetAllAndExitCtxMenu_Click(object sender, EventArgs e)
        {
            if (!areYouSure("Reset All and Exit")) { return; }
            Elements.isRestart = true;
            Properties.Settings.Default.Reset();
            this.Close();
        }



        /// <summary>
        /// The click that ends a drag is swallowed once via isMoved. A left click then opens the
        /// graph of the clicked box: pbCpu gives 1, pbMemory 2, and anything else, pbDisk, 0. The
        /// panel is activated again afterwards.
        /// </summary>
        private void pb_MouseClick(object sender, MouseEventArgs e)
        {
            if (isMoved)
            {
                isMoved = false;
                return;
            }
            if (e.Button == MouseButtons.Left)
            {
                int index = 0;
                PictureBox senderPb = (PictureBox)sender;
                if (senderPb.Name == pbCpu.Name)
                {
                    index = 1;
                }
                else if (senderPb.Name == pbMemory.Name)
                {
                    index = 2;
                }
                elementsList[index].fgShow();
                Activate();
            }
        }

        /// <summary>
        /// Puts every graph window back to the default graph size without moving it.
        /// </summary>
        private void defaultSizeCtxMenu_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < elementsList.Count; ++i)
            {
                elementsList[i].fgSize = new Size(Elements.fgSizeX, Elements.fgSizeY);
            }
        }

        /// <summary>
        /// Acts on the first FormSumGraph found: true forces it on top, and false restores its own
        /// TopMost preference from getTopmost. Used in pairs around modal dialogs.
        /// </summary>
        private void fsgTopmost(bool flag)
        {
            foreach (Form element in Application.OpenForms)
            {
                if (element is FormSumGraph)
                {
                    if (flag)
                    {
                        element.TopMost = true;
                    }
                    else
                    {
                        FormSumGraph w = (FormSumGraph)element;
                        element.TopMost = w.getTopmost;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// After OK, the active arrangement is reapplied by clicking the same Graph menu item,
        /// which returns the graphs to default size and stacked positions. Each object's hex graph
        /// color is then parsed into its element, and sum and net graph colors are refreshed only
        /// when those windows are open, ignoring failures. The context menu flag and sum graph
        /// TopMost are restored whatever the dialog result.
        /// </summary>
        public void settingsCtxMenu_Click(object sender, EventArgs e)
        {
            FormGraphSettings formGraphSettings = new FormGraphSettings(false);

            this.elementsList[0].EnableCtxMenu = false;
            fsgTopmost(true);

            if (formGraphSettings.ShowDialog() == DialogResult.OK)
            {
                if (Elements.isVertical)
                {
                    verticalCtxMenu.PerformClick();
                }
                else if (Elements.isHorizontal)
                {
                    horizontalCtxMenu.PerformClick();
                }
                for (int i = 0; i < Elements.objectCount; ++i)
                {

                    elementsList[i].setGraphColor = Color.FromArgb(Convert.ToInt32(Elements.graphColorList[i], 16));
                }
                try
                {
                    if (Elements.isSumGraph())
                    {
                        Elements.setSumGraphColors();
                    }
                }
                catch { }
                try
                {
                    if (Elements.isNetGraph())
                    {
                        Elements.setNetGraphColor();
                    }
                }
                catch { }

            }
            this.elementsList[0].EnableCtxMenu = true;
            fsgTopmost(false);
        }

        /// <summary>
        /// Stacks the graphs from the display offset downward, one default height apart: with
        /// DisplayOffsetY 0 and fgSizeY 150 the tops are 0, 150 and 300. The flags let the Graph
        /// submenu show this item checked and let settingsCtxMenu_Click repeat the arrangement.
        /// </summary>
        private void verticalCtxMenu_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < elementsList.Count; ++i)
            {
                int newTop = Elements.DisplayOffsetY + (i * Elements.fgSizeY);
                positionedFormGraph(i, Elements.DisplayOffsetX, newTop);
            }
            Elements.isVertical = true;
            Elements.isHorizontal = false;
        }

        /// <summary>
        /// Same as the vertical arrangement but left to right, one default width apart.
        /// </summary>
        private void horizontalCtxMenu_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < elementsList.Count; ++i)
            {
                int newLeft = Elements.DisplayOffsetX + (i * Elements.fgSizeX);
                positionedFormGraph(i, newLeft, Elements.DisplayOffsetY);
            }
            Elements.isVertical = false;
            Elements.isHorizontal = true;
        }

        /// <summary>
        /// Size is reset to the default first so the spacing computed from fgSizeX and fgSizeY
        /// leaves no overlap. Manual start position makes the given Left and Top count when the
        /// window is shown.
        /// </summary>
        private void positionedFormGraph(int index, int posx, int posy)
        {
            elementsList[index].fgSize = new Size(Elements.fgSizeX, Elements.fgSizeY);
            elementsList[index].fgStartPos = FormStartPosition.Manual;
            elementsList[index].fgLeft = posx;
            elementsList[index].fgTop = posy;
            elementsList[index].fgShow();
        }

        /// <summary>
        /// Check marks follow whichever arrangement was applied last.
        /// </summary>
        private void graphCtxMenu_DropDownOpening(object sender, EventArgs e)
        {
            horizontalCtxMenu.Checked = Elements.isHorizontal;
            verticalCtxMenu.Checked = Elements.isVertical;
        }

        /// <summary>
        /// Opens a new sum graph only when Elements.isSumGraph reports none, using the saved size
        /// and, unless both coordinates equal firstPos, the saved position. Otherwise the open one
        /// is brought to the front.
        /// </summary>
        private void sumGraphCtxMenu_Click(object sender, EventArgs e)
        {
            if (!Elements.isSumGraph())
            {
                FormSumGraph nwf = new FormSumGraph(contextMenuStrip1)
                {
                    Size = new Size(Elements.formSumgSizeX, Elements.formSumgSizeY)
                };
                if (Elements.formSumgPosX == Elements.firstPos && Elements.formSumgPosX == Elements.formSumgPosY)
                {
                    nwf.StartPosition = FormStartPosition.WindowsDefaultLocation;
                }
                else
                {
                    nwf.StartPosition = FormStartPosition.Manual;
                    nwf.Location = new Point(Elements.formSumgPosX, Elements.formSumgPosY);
                }
                nwf.Show();
                return;
            }
            foreach (object allElements in Application.OpenForms)
            {
                if (allElements is FormSumGraph)
                {
                    (allElements as FormSumGraph).Activate();
                    return;
                }
            }

        }

        /// <summary>
        /// autostartCtxMenu has CheckOnClick, so Checked already holds the new state here. A
        /// failure is reported but the check mark stays toggled.
        /// </summary>
        private void autostartCtxMenu_Click(object sender, EventArgs e)
        {
            try
            {
                ClassAutostart.setAutostartRegistry(autostartCtxMenu.Checked);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " Error");
            }
        }



        /// <summary>
        /// Opens a web page with the default handler. The info and donation items have their own
        /// pages; any other item, which means the name and version entries, opens the product page.
        /// </summary>
        private void aboutCtxMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                if (e.ClickedItem.Name == calvoDexInfoCtxMenu.Name)
                {
                    Process.Start("https://www.calvodex.example");
                }
                else if (e.ClickedItem.Name == donationCtxMenu.Name)
                {
                    Process.Start("https://www.calvodex.example/index.php/about");
                }
                else
                {
                    Process.Start("https://www.calvodex.example/index.php/myresources");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " Error");
            }
        }

        #region nfAllinone
        /// <summary>
        /// A left click on the combined tray icon acts like the SumGraph menu item; the context
        /// menu assigned in the designer handles the other button.
        /// </summary>
        private void nfAllinone_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                sumGraphCtxMenu.PerformClick();
            }
        }
        #endregion

        /// <summary>
        /// Opens a new net graph only when Elements.isNetGraph reports none, with the saved size
        /// and, unless both coordinates equal firstPos, the saved position. Otherwise the open one
        /// is activated.
        /// </summary>
        private void netGraphCtxMenu_Click(object sender, EventArgs e)
        {
            if (!Elements.isNetGraph())
            {
                FormNetGraph nwf = new FormNetGraph(contextMenuStrip1)
                {
                    Size = new Size(Elements.formNetgSizeX, Elements.formNetgSizeY)
                };
                if (Elements.formNetgPosX == Elements.firstPos && Elements.formNetgPosX == Elements.formNetgPosY)
                {
                    nwf.StartPosition = FormStartPosition.WindowsDefaultLocation;
                }
                else
                {
                    nwf.StartPosition = FormStartPosition.Manual;
                    nwf.Location = new Point(Elements.formNetgPosX, Elements.formNetgPosY);
                }
                nwf.Show();
                return;
            }
            foreach (object allElements in Application.OpenForms)
            {
                if (allElements is FormNetGraph)
                {
                    (allElements as FormNetGraph).Activate();
                    return;
                }
            }
        }

        /// <summary>
        /// NetGraph is offered only when initNetwork produced at least one counter.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            if (Elements.netCounterDownload.Count == 0)
            {
                netGraphCtxMenu.Enabled = false;
            }
            else
            {
                netGraphCtxMenu.Enabled = true;
            }
        }

        /// <summary>
        /// Like Reset All and Restart, but Settings.Upgrade pulls values from a previously
        /// installed version's settings before restarting. isRestart keeps the closing form from
        /// overwriting them.
        /// </summary>
        private void upgradeAndRestartCtxMenu_Click(object sender, EventArgs e)
        {
            if (!areYouSure("Upgrade from prevous and Restart")) { return; }
            Elements.isRestart = true;
            disposeAllOther();
            Properties.Settings.Default.Upgrade();
            restart();
        }

        /// <summary>
        /// Starts from the page for the addLEDs item, which also covers any item not matched below,
        /// and swaps in the page of the clicked tool before opening it; errors are shown to the
        /// user.
        /// </summary>
        public void toolsCtxMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                {
                    string url = "https://www.calvodex.example/index.php/addleds";
                    if (e.ClickedItem.Name == advancedNetGraphCtxMenu.Name)
                    {
                        url = "https://www.calvodex.example/index.php/netgraph";
                    }
                    else if (e.ClickedItem.Name == windows10ISOCtxMenu.Name)
                    {
                        url = "https://www.calvodex.example/index.php/windows-10-iso-download-tool";
                    }
                    else if (e.ClickedItem.Name == windowsKeyCtxMenu.Name)
                    {
                        url = "https://www.calvodex.example/index.php/windows-key-viewer";
                    }
                    else if (e.ClickedItem.Name == uRLBlockerCtxMenu.Name)
                    {
                        url = "https://www.calvodex.example/index.php/url-blocker";
                    }
                    else if (e.ClickedItem.Name == myProcessesCtxMenu.Name)
                    {
                        url = "https://www.calvodex.example/index.php/myprocesses";
                    }
                    else if (e.ClickedItem.Name == preciseCPUStressMenu.Name)
                    {
                        url = "https://www.calvodex.example/index.php/precise-cpu-stress";
                    }
                    else if (e.ClickedItem.Name == restartAndMonitorMenu.Name)
                    {
                        url = "https://www.calvodex.example/index.php/restart-and-monitor-explorer-exe";
                    }

                    Process.Start(url);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " Error");
            }
        }

        /// <summary>
        /// The Kill submenu is rebuilt from current processes each time it opens.
        /// </summary>
        private void killCtxMenu_DropDownOpening(object sender, EventArgs e)
        {
            Kill.buildMenu(killCtxMenu);
        }

        /// <summary>
        /// Resets the Kill submenu to its placeholder entry whenever the whole menu closes.
        /// </summary>
        private void contextMenuStrip1_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            Kill.killAddEmpty(killCtxMenu);
        }

        /// <summary>
        /// Ignores the placeholder entry, closes the menu first, and reads the Kill.ProcessStruct
        /// from the item's Tag. After Yes, each process with the same name as the chosen one is
        /// ended together with its descendants. The first exception not handled in
        /// KillProcessAndChildren stops the loop and is shown.
        /// </summary>
        private void killCtxMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Text == Kill.emptyText)
            {
                return;
            }
            this.contextMenuStrip1.Close();

            var processStruct = (Kill.ProcessStruct)e.ClickedItem.Tag;

            {
                if (MessageBox.Show(this, "Are you sure?", Application.ProductName + " - Kill: " + processStruct.appName,
     MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3)
     != DialogResult.Yes)
                {
                    return;
                }
            }

            try
            {
                foreach (Process p in Process.GetProcessesByName(processStruct.process.ProcessName))
                {
                    KillProcessAndChildren(p.Id);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " Error");
            }
        }

        /// <summary>
        /// Walks the process tree depth first through WMI, ending children before their parent; pid
        /// 0 is skipped. ArgumentException from GetProcessById means the process is already gone
        /// and is ignored. Other errors, such as access denied from Kill, propagate to the caller.
        /// </summary>
        private static void KillProcessAndChildren(int pid)
        {
            if (pid == 0)
            {
                return;
            }
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher
                    ("Select * From Win32_Process Where ParentProcessID=" + pid))
            using (ManagementObjectCollection moc = searcher.Get())
            {
                foreach (ManagementObject mo in moc)
                {
                    KillProcessAndChildren(Convert.ToInt32(mo["ProcessID"]));
                }
            }
            try
            {
                Process proc = Process.GetProcessById(pid);
                proc.Kill();
            }
            catch (ArgumentException)
            {
            }
        }

        /// <summary>
        /// Restarts without setting isRestart, so the current settings are saved as this copy
        /// closes.
        /// </summary>
        private void restartCtxMenu_Click(object sender, EventArgs e)
        {
            restart();
        }

        /// <summary>
        /// Reflects the stored setting rather than the copy in classicFontStatus.
        /// </summary>
        private void othersCtxMenu_DropDownOpening(object sender, EventArgs e)
        {
            classicFontStyleMenu.Checked = Properties.Settings.Default.classicFontStyle;
        }

        /// <summary>
        /// Toggles the stored flag, then calls fontSettings by name on every open form through
        /// dynamic dispatch; a form where that call fails is skipped. The flag reaches disk at the
        /// next Save, such as when the program closes.
        /// </summary>
        private void classicFontStyleMenu_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.classicFontStyle = !Properties.Settings.Default.classicFontStyle;
            foreach (dynamic form in Application.OpenForms)
            {
                try
                {
                    form.fontSettings();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Toggles the stored dark theme flag and calls setTheme by name on every open form,
        /// skipping forms where that call fails.
        /// </summary>
        private void changeThemeMenu_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.darkTheme = !Properties.Settings.Default.darkTheme;
            foreach (dynamic form in Application.OpenForms)
            {
                try
                {
                    form.setTheme();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Closes each open FormGraph, leaving the panel and any sum or net graph window open.
        /// </summary>
        private void closeAllMenu_Click(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms)
            {
                try
                {
                    if (form is FormGraph)
                    {
                        form.Close();
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Checks the item whose Tag equals the current priority class; if the process reports
        /// another class, no item is checked. Errors are ignored.
        /// </summary>
        private void setPriorityMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                ProcessPriorityClass pc = Process.GetCurrentProcess().PriorityClass;
                foreach (ToolStripMenuItem tsi in setPriorityMenu.DropDownItems)
                {

                    tsi.Checked = (ProcessPriorityClass)(tsi.Tag) == pc;
                }
            }
            catch { }
        }

        /// <summary>
        /// Applies the chosen class immediately and saves its int value at once, e.g. High as 0x80,
        /// which setStartPriority maps back at the next start.
        /// </summary>
        private void setPriorityMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                Process.GetCurrentProcess().PriorityClass = (ProcessPriorityClass)(e.ClickedItem.Tag);
                Properties.Settings.Default.startPriority = (int)(e.ClickedItem.Tag);
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " - Error");
            }
        }
    }
}
