// Start command of myresources where Windows does not host it (Linux under Mono). Mono has no
// "Memory" and no "PhysicalDisk" counter category and keeps custom categories per process, so this
// host publishes them in its own process from /proc every 100 ms, gives the process the HKCU Run
// key and the windir variable that Windows always has, and then runs myresources.exe from its own
// folder in a new AppDomain with the same arguments. The build copies the mono runtime beside it
// as "CounterHost": Mono names other processes after their executable and itself after its main
// assembly, so only a runtime of that name lets the program see a second start of itself.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Win32;

namespace myresources
{
    public static class CounterHost
    {
        private static PerformanceCounter availableMBytes;
        private static PerformanceCounter diskTime;
        private static Dictionary<string, long> lastBusyMs = new Dictionary<string, long>();
        private static DateTime lastRead = DateTime.UtcNow;

        static int Main(string[] args)
        {
            PublishCounters();
            Timer refresh = new Timer(state => Refresh(), null, 0, 100);
            SetUpWindowsEnvironment();

            string folder = AppDomain.CurrentDomain.BaseDirectory;
            AppDomainSetup setup = new AppDomainSetup
            {
                ApplicationBase = folder,
                ConfigurationFile = Path.Combine(folder, "myresources.exe.config")
            };
            // Mono names the user settings' folder after the domain: a direct start's domain (as
            // Restart makes) bears the file name, so this one does too and both share one file.
            string program = Path.Combine(folder, "myresources.exe");
            AppDomain domain = AppDomain.CreateDomain(Path.GetFileName(program), null, setup);
            int exitCode = domain.ExecuteAssembly(program, args);
            refresh.Dispose();
            return exitCode;
        }

        // What Windows always has: the Run key that Autostart reads and the windir that Kill reads.
        public static void SetUpWindowsEnvironment()
        {
            Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run").Close();
            if (Environment.GetEnvironmentVariable("windir") == null)
            {
                Environment.SetEnvironmentVariable("windir", @"C:\WINDOWS");
            }
        }

        public static void PublishCounters()
        {
            Create("Memory", "Available MBytes");
            Create("PhysicalDisk", "% Disk Time");
            availableMBytes = new PerformanceCounter("Memory", "Available MBytes", "_Total", false);
            diskTime = new PerformanceCounter("PhysicalDisk", "% Disk Time", "_Total", false);
        }

        private static void Create(string category, string counter)
        {
            if (PerformanceCounterCategory.Exists(category))
            {
                return;
            }
            CounterCreationDataCollection counters = new CounterCreationDataCollection();
            counters.Add(new CounterCreationData(counter, counter, PerformanceCounterType.NumberOfItems64));
            PerformanceCounterCategory.Create(category, category, PerformanceCounterCategoryType.MultiInstance, counters);
        }

        private static void Refresh()
        {
            availableMBytes.RawValue = ReadAvailableMBytes();
            diskTime.RawValue = ReadDiskTime();
        }

        // MemAvailable in /proc/meminfo is in kB.
        private static long ReadAvailableMBytes()
        {
            string line = File.ReadLines("/proc/meminfo").First(l => l.StartsWith("MemAvailable:"));
            return long.Parse(line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[1]) / 1024;
        }

        // The share of the last interval in which the whole disks were busy: the growth of the
        // milliseconds spent doing I/O (the 13th field of /proc/diskstats), at most 100.
        // Whole disks are the block devices with a device behind them, so partitions, loop and
        // RAM disks are left out.
        private static long ReadDiskTime()
        {
            DateTime now = DateTime.UtcNow;
            double elapsedMs = (now - lastRead).TotalMilliseconds;
            lastRead = now;
            long busyMs = 0;
            foreach (string line in File.ReadAllLines("/proc/diskstats"))
            {
                string[] fields = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                string name = fields[2];
                if (!Directory.Exists("/sys/block/" + name + "/device"))
                {
                    continue;
                }
                long ioMs = long.Parse(fields[12]);
                long last;
                if (lastBusyMs.TryGetValue(name, out last))
                {
                    busyMs += ioMs - last;
                }
                lastBusyMs[name] = ioMs;
            }
            if (elapsedMs <= 0)
            {
                return 0;
            }
            return Math.Min(100, (long)(busyMs * 100 / elapsedMs));
        }
    }
}
