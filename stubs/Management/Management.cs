// Stand-in for System.Management (WMI) on systems without it: Mono's ManagementObjectSearcher.Get
// throws NotImplementedException. It answers the one query that myresources sends,
// "Select * From Win32_Process Where ParentProcessID=<pid>", from /proc.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        private static readonly Regex processQuery = new Regex(
            @"^\s*select\s+\*\s+from\s+Win32_Process(\s+where\s+(?<property>\w+)\s*=\s*(?<value>\d+))?\s*$",
            RegexOptions.IgnoreCase);

        private readonly string queryString;

        public ManagementObjectSearcher(string queryString)
        {
            this.queryString = queryString;
        }

        public ManagementObjectCollection Get()
        {
            Match match = processQuery.Match(queryString);
            // Only "select * from Win32_Process", with an optional numeric equality on one
            // property, is parsed; any other query throws NotSupportedException here, where
            // System.Management would send it to WMI.
            if (!match.Success)
            {
                throw new NotSupportedException("Query not supported: " + queryString);
            }
            List<ManagementObject> found = new List<ManagementObject>();
            foreach (string folder in Directory.GetDirectories("/proc"))
            {
                ManagementObject process = ManagementObject.FromProc(folder);
                if (process == null)
                {
                    continue;
                }
                if (match.Groups["property"].Success
                    && Convert.ToString(process[match.Groups["property"].Value]) != match.Groups["value"].Value)
                {
                    continue;
                }
                found.Add(process);
            }
            return new ManagementObjectCollection(found);
        }

        public void Dispose() { }
    }

    public class ManagementObjectCollection : IEnumerable<ManagementObject>, IDisposable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator<ManagementObject> GetEnumerator() { return objects.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return objects.GetEnumerator(); }

        public void Dispose() { }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string propertyName]
        {
            // Holds only ProcessID and ParentProcessID, so reading any other Win32_Process
            // property, such as Name, throws KeyNotFoundException here, unlike WMI objects, which
            // carry the whole class.
            get { return properties[propertyName]; }
        }

        // A Win32_Process row from /proc/<pid>/stat: "pid (name) state ppid ...". The name may hold
        // spaces and parentheses, so the fields after it are read from the last ')'.
        internal static ManagementObject FromProc(string folder)
        {
            uint pid;
            if (!uint.TryParse(Path.GetFileName(folder), out pid))
            {
                return null;
            }
            string stat;
            try
            {
                stat = File.ReadAllText(Path.Combine(folder, "stat"));
            }
            catch (IOException)
            {
                return null;
            }
            int nameEnd = stat.LastIndexOf(')');
            string[] fields = stat.Substring(nameEnd + 2).Split(' ');
            ManagementObject process = new ManagementObject();
            process.properties["ProcessID"] = pid;
            process.properties["ParentProcessID"] = uint.Parse(fields[1]);
            return process;
        }
    }
}
