// STAND-IN: WMI (System.Management) for builds off Windows. Mono's System.Management throws
// NotImplementedException from every query, so this assembly, which has no strong name and sits in
// the program's folder (where Mono loads it in place of its own), answers the four classes
// TenderTool asks for from this machine's own facts: Win32_NetworkAdapterConfiguration (IPEnabled,
// MacAddress) from /sys/class/net, Win32_PhysicalMedia (SerialNumber) from the disk's serial or id,
// Win32_Processor (ProcessorId) from /proc/cpuinfo, Win32_BaseBoard (SerialNumber) from the board
// serial or the machine id.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObject
    {
        private readonly Dictionary<string, object> values;

        internal ManagementObject(Dictionary<string, object> values)
        {
            this.values = values;
        }

        public object this[string propertyName]
        {
            // An unknown property name throws KeyNotFoundException from the dictionary, where
            // System.Management throws ManagementException.
            get { return values[propertyName]; }
        }

        public PropertyDataCollection Properties
        {
            get { return new PropertyDataCollection(values); }
        }
    }

    public class PropertyDataCollection
    {
        private readonly Dictionary<string, object> values;

        internal PropertyDataCollection(Dictionary<string, object> values)
        {
            this.values = values;
        }

        public PropertyData this[string propertyName]
        {
            get { return new PropertyData(values[propertyName]); }
        }
    }

    public class PropertyData
    {
        internal PropertyData(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            this.items = items;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        public void Dispose()
        {
        }
    }

    public class ManagementClass
    {
        private readonly string className;

        public ManagementClass(string path)
        {
            // The whole path is taken as the class name. A path with a namespace prefix, such as
            // root\cimv2:Win32_Processor, therefore matches no class and yields an empty
            // collection, whereas System.Management resolves it.
            className = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            return new ManagementObjectCollection(Machine.Instances(className));
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectSearcher
    {
        private readonly string className;

        /// <summary>Takes "SELECT … FROM Class"; the selected properties are all answered.</summary>
        public ManagementObjectSearcher(string queryString)
        {
            // Only the class after FROM is used and any WHERE clause is ignored, so every instance
            // is returned where WMI would filter them.
            Match m = Regex.Match(queryString, @"\bFROM\s+(\w+)", RegexOptions.IgnoreCase);
            className = m.Success ? m.Groups[1].Value : queryString;
        }

        public ManagementObjectCollection Get()
        {
            return new ManagementObjectCollection(Machine.Instances(className));
        }
    }

    /// <summary>This machine's facts, as the WMI classes give them.</summary>
    internal static class Machine
    {
        internal static List<ManagementObject> Instances(string className)
        {
            List<ManagementObject> list = new List<ManagementObject>();
            switch (className.ToLowerInvariant())
            {
                case "win32_networkadapterconfiguration":
                    foreach (string dev in Directory.Exists("/sys/class/net") ? Directory.GetDirectories("/sys/class/net").OrderBy(d => d) : Enumerable.Empty<string>())
                    {
                        string mac = Read(Path.Combine(dev, "address"));
                        // IPEnabled here means the link is not reported as down. In WMI it means
                        // TCP/IP is bound and enabled on the adapter.
                        bool up = Read(Path.Combine(dev, "operstate")) != "down";
                        if (mac == "" || mac == "00:00:00:00:00:00")
                        {
                            continue;
                        }
                        list.Add(Item("IPEnabled", up, "MacAddress", mac.ToUpperInvariant()));
                    }
                    break;
                case "win32_physicalmedia":
                    list.Add(Item("SerialNumber", DiskSerial()));
                    break;
                case "win32_processor":
                    list.Add(Item("ProcessorId", ProcessorId()));
                    break;
                case "win32_baseboard":
                    string board = Read("/sys/class/dmi/id/board_serial");
                    list.Add(Item("SerialNumber", board != "" ? board : Read("/etc/machine-id")));
                    break;
            }
            return list;
        }

        private static ManagementObject Item(params object[] pairs)
        {
            Dictionary<string, object> values = new Dictionary<string, object>();
            for (int i = 0; i < pairs.Length; i += 2)
            {
                values[(string)pairs[i]] = pairs[i + 1];
            }
            return new ManagementObject(values);
        }

        private static string DiskSerial()
        {
            foreach (string dev in Directory.Exists("/sys/block") ? Directory.GetDirectories("/sys/block").OrderBy(d => d) : Enumerable.Empty<string>())
            {
                string name = Path.GetFileName(dev);
                if (name.StartsWith("loop") || name.StartsWith("ram"))
                {
                    continue;
                }
                foreach (string f in new[] { "device/serial", "device/wwid", "serial" })
                {
                    string s = Read(Path.Combine(dev, f));
                    if (s != "")
                    {
                        return s;
                    }
                }
            }
            if (Directory.Exists("/dev/disk/by-id"))
            {
                string id = Directory.GetFileSystemEntries("/dev/disk/by-id").Select(Path.GetFileName).OrderBy(n => n).FirstOrDefault();
                if (id != null)
                {
                    return id;
                }
            }
            // No disk of its own (a container): the machine id identifies the installation instead.
            return Read("/etc/machine-id");
        }

        private static string ProcessorId()
        {
            string cpuinfo = Read("/proc/cpuinfo");
            string[] keys = { "serial", "cpu implementer", "vendor_id", "cpu family", "cpu variant", "cpu part", "model", "stepping", "cpu revision" };
            List<string> parts = new List<string>();
            foreach (string key in keys)
            {
                Match m = Regex.Match(cpuinfo, "^" + Regex.Escape(key) + @"\s*:\s*(.+)$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
                if (m.Success)
                {
                    parts.Add(m.Groups[1].Value.Trim());
                }
            }
            // WMI's ProcessorId is a hexadecimal string. Here it is the matched cpuinfo values
            // joined with dashes.
            return string.Join("-", parts);
        }

        private static string Read(string path)
        {
            try
            {
                return File.Exists(path) ? File.ReadAllText(path).Trim() : "";
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
