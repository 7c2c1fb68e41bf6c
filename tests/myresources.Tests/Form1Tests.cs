/*
 * Drives Form1's private handlers through reflection on the one shared Form1 that App starts, one
 * behaviour per test. The tests cover counter tooltips, the Show menu, dragging, the all-in-one
 * icon, icon colours, theme and font, autostart, priority and the Kill menu. They write the Memory
 * counter that App publishes, the HKCU Run key and real processes. Tests that change the panel,
 * colours, theme, font or priority put them back, because every later test sees the same form and
 * Elements' static lists.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace myresources.Tests
{
    /// <summary>
    /// Shares the "App" collection with GraphTests, so xUnit runs these tests one after another and
    /// never in parallel with the graph tests on the same form.
    /// </summary>
    [Collection("App")]
    public class Form1Tests
    {
        private readonly App app;

        public Form1Tests()
        {
            app = App.Instance;
        }

        /// <summary>
        /// Read again through reflection on each access; the order is disk, CPU, RAM, as the
        /// tooltip prefixes below assert.
        /// </summary>
        private List<Elements> elements
        {
            get { return app.Get<List<Elements>>("elementsList"); }
        }

        /// <summary>
        /// Wraps a private menu item in the event arguments its drop-down would pass, so a handler
        /// can be called as if that item were clicked.
        /// </summary>
        private ToolStripItemClickedEventArgs item(string menuItem)
        {
            return new ToolStripItemClickedEventArgs(app.Get<ToolStripItem>(menuItem));
        }

        [Fact]
        public void PanelShowsTheCountersAndRamFollowsAvailableMBytes()
        {
            // Opened writable on the category that App published; App starts no refresh timer, so
            // nothing in this process reads /proc into it.
            using (PerformanceCounter available = new PerformanceCounter("Memory", "Available MBytes", "_Total", false))
            {
                // A quarter of the memory free means 75% used: with totalMemoryMB at 8000,
                // RawValue becomes 2000 and the RAM tooltip should read "RAM: 75%".
                available.RawValue = (long)(Elements.totalMemoryMB / 4);
                // Polls because the tooltip changes only when Form1 next reads the counter.
                App.WaitFor(() => app.Ui(() => elements[2].Tooltip) == "RAM: 75%");
            }
            Assert.True(app.Ui(() => Elements.pbList.All(pb => pb.Image != null && pb.Visible)));
            // Each prefix runs up to and including the first space, so "Disk: 12%" gives "Disk: ".
            Assert.Equal(new[] { "Disk: ", "CPU: ", "RAM: " }, app.Ui(() => elements.Select(e => e.Tooltip.Substring(0, e.Tooltip.IndexOf(' ') + 1)).ToArray()));
        }

        [Fact]
        public void ShowIconPanelTogglesEachAndKeepsTheLastVisible()
        {
            string[] items = { "diskCtxMenu", "cPUCtxMenu", "memoryCtxMenu", "allInOneCtxMenu" };
            foreach (string menuItem in items)
            {
                // Each click toggles one item; the expected array below is the state the form
                // reaches after all four, and the disk icon is among those hidden.
                app.Call("showCtxMenu_DropDownItemClicked", null, item(menuItem));
            }
            Assert.Equal(new[] { false, false, false, true, false }, app.Ui(() => Elements.visibleList.ToArray()));
            Assert.False(app.Ui(() => elements[0].Visible));

            // The opening handler sets which items can be clicked, and here it disables the panel
            // item while leaving disk enabled.
            app.Call("showCtxMenu_DropDownOpening", null, EventArgs.Empty);
            Assert.False(app.Ui(() => app.Get<ToolStripMenuItem>("panelCtxMenu").Enabled));
            Assert.True(app.Ui(() => app.Get<ToolStripMenuItem>("diskCtxMenu").Enabled));

            // The panel item hides the whole form. Clicking all five items again then restores
            // full visibility for the later tests.
            app.Call("showCtxMenu_DropDownItemClicked", null, item("panelCtxMenu"));
            Assert.False(app.Ui(() => app.Form.Visible));
            foreach (string menuItem in items.Concat(new[] { "panelCtxMenu" }))
            {
                app.Call("showCtxMenu_DropDownItemClicked", null, item(menuItem));
            }
            Assert.True(app.Ui(() => Elements.visibleList.All(v => v) && app.Form.Visible && elements[0].Visible));
        }

        [Fact]
        public void DraggingThePanelMovesItAndTheClosingClickOpensNoGraph()
        {
            Point start = app.Ui(() => app.Form.Location);
            // With the left button down, moving from (10, 10) to (30, 25) shifts the form by (20,
            // 15); the third move, with no button, comes after the drag.
            app.Call("Form1_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, 10, 10, 0));
            app.Call("Form1_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, 30, 25, 0));
            app.Call("Form1_MouseMove", null, new MouseEventArgs(MouseButtons.None, 0, 30, 25, 0));
            Assert.Equal(new Point(start.X + 20, start.Y + 15), app.Ui(() => app.Form.Location));

            Form graph = App.Get<Form>(elements[0], "fg");
            app.Ui(() => graph.Hide());
            // The first click after the drag opens no graph; only the second click shows the disk
            // graph.
            app.Call("pb_MouseClick", app.Get<PictureBox>("pbDisk"), new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.False(app.Ui(() => graph.Visible));
            app.Call("pb_MouseClick", app.Get<PictureBox>("pbDisk"), new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.True(app.Ui(() => graph.Visible));
            app.Ui(() => { graph.Hide(); app.Form.Location = start; });
        }

        [Fact]
        public void AllInOneIconTakesTheHighestCounterAndJoinsTheTooltips()
        {
            NotifyIcon allInOne = app.Get<NotifyIcon>("nfAllinone");
            // The icon index is the highest value capped at 99, divided by 10: a maximum of 87
            // gives icon 8, and 100 gives 99 / 10 = 9, the last of ten. The text joins the three
            // tooltips, one per line.
            App.WaitFor(() => app.Ui(() => allInOne.Icon == Elements.iconSetList[3][Math.Min(99, elements.Max(e => e.Value)) / 10]
                && allInOne.Text == string.Join(Environment.NewLine, elements.Select(e => e.Tooltip))));
        }

        [Fact]
        public void IconColorsApplyChangesThePanelAndCancelChangesNothing()
        {
            using (PerformanceCounter available = new PerformanceCounter("Memory", "Available MBytes", "_Total", false))
            {
                // Brings RAM into the 70s (75 / 10 = 7), so the test expects its panel image to be
                // drawn with entry 7 of iconArgbHexList, as the pixel check then shows.
                available.RawValue = (long)(Elements.totalMemoryMB / 4);
                App.WaitFor(() => app.Ui(() => elements[2].Value) / 10 == 7);
            }
            string before = app.Ui(() => Elements.iconArgbHexList[7]);
            // Begin, because the colours dialog is modal and would block Call until it closed.
            IAsyncResult dialog = app.Begin("IconColorsCtxMenu_Click", null, EventArgs.Empty);
            FormIconColors colors = app.OpenForm<FormIconColors>();
            app.Ui(() =>
            {
                // The dialog edits its own list; Apply copies it into Elements and redraws, which
                // turns pixel (3, 29) of the RAM image red.
                App.Get<List<string>>(colors, "iconArgbHexList")[7] = "FFFF0000";
                App.Invoke(colors, "btnApply_Click", null, EventArgs.Empty);
            });
            App.WaitFor(() => app.Ui(() => ((Bitmap)Elements.pbList[2].Image).GetPixel(3, 29).ToArgb()) == Color.Red.ToArgb());

            app.Ui(() =>
            {
                // Cancel after Apply keeps the applied red: the blue edit made after Apply is not
                // copied.
                App.Get<List<string>>(colors, "iconArgbHexList")[7] = "FF0000FF";
                App.Get<Button>(colors, "btnCancel").PerformClick();
            });
            App.WaitFor(() => dialog.IsCompleted);
            Assert.Equal("FFFF0000", app.Ui(() => Elements.iconArgbHexList[7]));
            // Restores the colour and rebuilds the icon sets so that later tests draw with the
            // original colour.
            app.Ui(() => { Elements.iconArgbHexList[7] = before; Elements.createIconSets(); });
        }

        [Fact]
        public void ThemeAndClassicFontReachEveryOpenForm()
        {
            // Opens the disk graph first, so the theme change has an open graph form to reach.
            app.Ui(() => app.Get<List<Elements>>("elementsList")[0].fgShow());
            Form graph = App.Get<Form>(elements[0], "fg");
            app.Call("changeThemeMenu_Click", null, EventArgs.Empty);
            Assert.Equal(Theme.backColorDark, app.Ui(() => app.Form.BackColor));
            Assert.Equal(Theme.backColorDark, app.Ui(() => graph.BackColor));
            // The first control of the graph form is checked as well, so the theme reaches inside
            // the form and not just its background.
            Assert.Equal(Theme.backColorDark, app.Ui(() => graph.Controls[0].BackColor));
            app.Call("changeThemeMenu_Click", null, EventArgs.Empty);
            Assert.Equal(Theme.backColorLight, app.Ui(() => graph.Controls[0].BackColor));

            // The classic style is bold 12 point; a second click turns it off again.
            app.Call("classicFontStyleMenu_Click", null, EventArgs.Empty);
            Assert.True(app.Ui(() => app.Get<PictureBox>("pbDisk").Font.Bold && app.Get<PictureBox>("pbDisk").Font.SizeInPoints == 12));
            app.Call("classicFontStyleMenu_Click", null, EventArgs.Empty);
            Assert.False(app.Ui(() => app.Get<PictureBox>("pbDisk").Font.Bold));
            app.Ui(() => graph.Hide());
        }

        [Fact]
        public void AutostartWritesAndRemovesTheRunValueAndDropsAMovedOne()
        {
            const string run = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
            // Mono takes the product name from the assembly that asks for it.
            const string product = "myresources";
            ToolStripMenuItem autostart = app.Get<ToolStripMenuItem>("autostartCtxMenu");
            // The handler acts on the Checked state it finds, so the test sets that state first,
            // as a check-on-click item would.
            app.Ui(() => autostart.Checked = true);
            app.Call("autostartCtxMenu_Click", null, EventArgs.Empty);
            Assert.Equal(Application.ExecutablePath, Registry.CurrentUser.OpenSubKey(run).GetValue(product));
            app.Ui(() => autostart.Checked = false);
            app.Call("autostartCtxMenu_Click", null, EventArgs.Empty);
            Assert.Null(Registry.CurrentUser.OpenSubKey(run).GetValue(product));

            // A path other than the running executable makes the program look moved:
            // getAutostartInit shows a box, removes the value and returns false.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(run, true))
            {
                key.SetValue(product, "/moved/myresources.exe");
            }
            bool autostartOn = true;
            // Called through BeginInvoke on the UI thread, because it shows a message box that
            // Answer must click while the call is still running.
            IAsyncResult start = app.Form.BeginInvoke((Action)(() => autostartOn = ClassAutostart.getAutostartInit()));
            app.Answer("OK");
            App.WaitFor(() => start.IsCompleted);
            Assert.False(autostartOn);
            Assert.Null(Registry.CurrentUser.OpenSubKey(run).GetValue(product));
        }

        [Fact]
        public void PriorityIsAppliedNowAndAtTheNextStart()
        {
            app.Call("setPriorityMenu_DropDownItemClicked", null, item("aboveNormalMenu"));
            Assert.Equal(ProcessPriorityClass.AboveNormal, Process.GetCurrentProcess().PriorityClass);
            // startPriority stores the ProcessPriorityClass number: AboveNormal is 0x8000, High is
            // 0x80, Normal is 0x20.
            Assert.Equal(0x8000, Properties.Settings.Default.startPriority);

            app.Call("setPriorityMenu_DropDownOpening", null, EventArgs.Empty);
            Assert.True(app.Ui(() => app.Get<ToolStripMenuItem>("aboveNormalMenu").Checked && !app.Get<ToolStripMenuItem>("normalMenu").Checked));

            Properties.Settings.Default.startPriority = 0x80;
            // setStartPriority applies the saved value as a start would, which raises the running
            // process to High.
            app.Call("setStartPriority");
            Assert.Equal(ProcessPriorityClass.High, Process.GetCurrentProcess().PriorityClass);

            app.Call("setPriorityMenu_DropDownItemClicked", null, item("normalMenu"));
            // Ends at Normal so that later tests run at the usual priority.
            Assert.Equal(ProcessPriorityClass.Normal, Process.GetCurrentProcess().PriorityClass);
        }

        [Fact]
        public void KillEndsTheChosenApplicationWithItsChildOnlyWhenConfirmed()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            string parentName = "killtestparent";
            // bash, copied under its own name, so the Kill menu can list the test's process by
            // that name.
            File.Copy("/bin/bash", Path.Combine(folder, parentName));
            Process.Start("chmod", "+x " + Path.Combine(folder, parentName)).WaitForExit();
            // bash starts sleep in the background and waits for it, which gives a parent with
            // exactly one child to be ended with it.
            Process parent = Process.Start(new ProcessStartInfo(Path.Combine(folder, parentName), "-c \"sleep 300 & wait\"") { UseShellExecute = false });
            Process child = null;
            App.WaitFor(() => (child = Process.GetProcessesByName("sleep").FirstOrDefault(p => parentOf(p.Id) == parent.Id)) != null);

            ToolStripMenuItem kill = app.Get<ToolStripMenuItem>("killCtxMenu");
            // Opening fills the Kill drop-down with running applications; the copied bash must be
            // among them.
            app.Call("killCtxMenu_DropDownOpening", null, EventArgs.Empty);
            ToolStripItem entry = app.Ui(() => kill.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == parentName));

            IAsyncResult no = app.Begin("killCtxMenu_DropDownItemClicked", null, new ToolStripItemClickedEventArgs(entry));
            app.Answer("No");
            App.WaitFor(() => no.IsCompleted);
            Assert.False(parent.HasExited);
            Assert.False(child.HasExited);

            IAsyncResult yes = app.Begin("killCtxMenu_DropDownItemClicked", null, new ToolStripItemClickedEventArgs(entry));
            app.Answer("Yes");
            App.WaitFor(() => yes.IsCompleted);
            App.WaitFor(() => parent.HasExited && child.HasExited);

            // An item named "Empty" matches no process and must return without throwing.
            app.Call("killCtxMenu_DropDownItemClicked", null, new ToolStripItemClickedEventArgs(new ToolStripMenuItem("Empty")));
        }

        /// <summary>
        /// Finds the parent id the same way as the System.Management stub: "1234 (sleep) S 1200
        /// ..." gives "S 1200 ..." after the last ')', and field 1 is 1200.
        /// </summary>
        private static int parentOf(int pid)
        {
            string stat = File.ReadAllText("/proc/" + pid + "/stat");
            return int.Parse(stat.Substring(stat.LastIndexOf(')') + 2).Split(' ')[1]);
        }
    }
}
