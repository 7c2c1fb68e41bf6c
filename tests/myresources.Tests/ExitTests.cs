/*
 * Runs one exit-and-restart cycle on the shared Form1. It changes the position, CPU visibility,
 * one icon colour and one graph position, then exits through the menu and checks the saved
 * settings. It then starts a new Form1, checks that each change came back, and finally confirms
 * "reset all and exit" and checks the defaults.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace myresources.Tests
{
    /// <summary>
    /// Closes the run's Form1, so ExitLastOrderer runs it last; the next start is a new Form1 in
    /// this process, with Elements' static lists emptied as a new process has them.
    /// </summary>
    [Collection("Exit")]
    public class ExitTests
    {
        private readonly App app;

        public ExitTests()
        {
            app = App.Instance;
        }

        [Fact]
        public void ExitSavesTheStateTheNextStartRestoresAndResetAllAndExitGivesDefaultsBack()
        {
            app.Ui(() => app.Form.Location = new Point(200, 100));
            // Clicking the CPU item in the Show menu toggles its visibility; the test reads this
            // back as "0" in visible[1] and as false at index 1 of visibleList.
            app.Call("showCtxMenu_DropDownItemClicked", null, new ToolStripItemClickedEventArgs(app.Get<ToolStripItem>("cPUCtxMenu")));
            app.Ui(() => { Elements.iconArgbHexList[4] = "FF123456"; Elements.formgraphPosX[2] = 321; Elements.formgraphPosY[2] = 123; });
            app.Call("exitCtxMenu_Click", null, EventArgs.Empty);
            App.WaitFor(() => app.Form.IsDisposed);

            // Reload rereads the settings file, so the asserts see what the exit wrote and not the
            // values still held in memory.
            Properties.Settings.Default.Reload();
            Assert.Equal(200, Properties.Settings.Default.posX);
            Assert.Equal(30, Properties.Settings.Default.colors.Count);
            Assert.Equal("0", Properties.Settings.Default.visible[1]);

            // A field that is not an IList gives null through "as" and is skipped by "?.", so
            // static fields of other types keep their values into the second start.
            foreach (FieldInfo field in typeof(Elements).GetFields(BindingFlags.Static | BindingFlags.Public))
            {
                (field.GetValue(null) as IList)?.Clear();
            }
            app.Form = App.StartForm();
            App.WaitFor(() => app.Ui(() => app.Form.Visible && Elements.pbList.Count == 3));
            Assert.Equal(new Point(200, 100), app.Ui(() => app.Form.Location));
            Assert.Equal(new[] { true, false, true, true, true }, Elements.visibleList);
            Assert.Equal("FF123456", Elements.iconArgbHexList[4]);
            // Each Elements keeps its graph form in the private field fg, so the third element's
            // fg is the graph that was moved to (321, 123).
            Assert.Equal(new Point(321, 123), app.Ui(() => App.Get<Form>(app.Get<List<Elements>>("elementsList")[2], "fg").Location));

            // Begin rather than Call: the handler waits on a confirmation box, and Call would
            // block here until the box closed, so Answer could never click it.
            IAsyncResult reset = app.Begin("resetAllAndExitCtxMenu_Click", null, EventArgs.Empty);
            app.Answer("Yes");
            App.WaitFor(() => app.Form.IsDisposed);
            Properties.Settings.Default.Reload();
            // After the reset the settings hold the defaults the test expects: posX -17 and an
            // empty colors list.
            Assert.Equal(-17, Properties.Settings.Default.posX);
            Assert.Empty(Properties.Settings.Default.colors);
        }
    }
}
