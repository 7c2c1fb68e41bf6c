/*
 * Checks two rules of Elements on the shared App instance: how downUpFormat writes speeds, and how
 * a top-level element shows a percentage counter that reads above a hundred. The second test
 * writes a real PhysicalDisk counter and polls the UI thread until the tooltip catches up.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using Xunit;

namespace myresources.Tests
{
    [Collection("App")]
    public class RulesTests
    {
        private readonly App app;

        public RulesTests()
        {
            app = App.Instance;
        }

        [Fact]
        public void SpeedsAreWrittenInDecimalUnitsWithFewerDecimalsAsTheyGrow()
        {
            // Invariant culture makes the decimal separator a dot, so the expected strings match
            // on any machine.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            // The asserted strings show decimals dropping as digits grow: 2500 gives "2.50K",
            // 12345 gives "12.3K", and 150000 gives "150K".
            Assert.Equal(new[] { "0.00K", "2.50K", "12.3K", "150K", "1.23M", "45.7M", "250M" },
                new[] { 0.0, 2500, 12345, 150000, 1234567, 45678901, 250000000 }.Select(Elements.downUpFormat).ToArray());
        }

        [Fact]
        public void ACounterAboveAHundredShowsAHundredPercentAtTheTopLevel()
        {
            List<Elements> elements = app.Get<List<Elements>>("elementsList");
            using (PerformanceCounter diskTime = new PerformanceCounter("PhysicalDisk", "% Disk Time", "_Total", false))
            {
                // A raw value of 250 is above a hundred, and the tooltip is expected to stay at
                // "Disk: 100%" with the icon at index 9 of the first set.
                diskTime.RawValue = 250;
                App.WaitFor(() => app.Ui(() => elements[0].Tooltip) == "Disk: 100%");
                Assert.Same(Elements.iconSetList[0][9], app.Ui(() => App.Get<System.Windows.Forms.NotifyIcon>(elements[0], "nfIcon").Icon));
                // Setting the counter back to zero and waiting for "Disk: 0%" leaves the disk
                // reading idle for later tests.
                diskTime.RawValue = 0;
                App.WaitFor(() => app.Ui(() => elements[0].Tooltip) == "Disk: 0%");
            }
        }
    }
}
