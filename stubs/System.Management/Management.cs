// 替身：WMI（System.Management）只在 Windows 上有，Mono 自带的版本抛出 NotImplementedException。
// 这里只实现 Program.GetCpuId 用到的成员；Win32_Processor 的 ProcessorId 取 /proc/cpuinfo 中
// 第一个处理器的标识字段，做 MD5 后取前 8 个字节，写成 16 位十六进制（与 Windows 上的长度相同）。
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace System.Management
{
    public class ManagementClass
    {
        private readonly string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            List<ManagementObject> list = new List<ManagementObject>();
            // Any class name other than Win32_Processor, or a machine without /proc/cpuinfo, gives
            // an empty collection in this stub, whereas WMI returns the instances of the named
            // class.
            if (className == "Win32_Processor" && File.Exists("/proc/cpuinfo"))
            {
                list.Add(Processor(File.ReadAllText("/proc/cpuinfo")));
            }
            return new ManagementObjectCollection(list);
        }

        /// <summary>
        /// 标识处理器型号的字段：x86 的厂商、family/model/stepping 与 flags，ARM 的 implementer/architecture/variant/part/revision 与 Features
        /// </summary>
        private static readonly string[] IdFields = { "vendor_id", "cpu family", "model", "stepping", "flags", "CPU implementer", "CPU architecture", "CPU variant", "CPU part", "CPU revision", "Features" };

        private static ManagementObject Processor(string cpuinfo)
        {
            Dictionary<string, string> fields = new Dictionary<string, string>();
            foreach (string line in cpuinfo.Split('\n'))
            {
                if (line.Trim().Length == 0 && fields.Count > 0)
                    break;
                int colon = line.IndexOf(':');
                if (colon > 0)
                    fields[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
            }
            StringBuilder id = new StringBuilder();
            foreach (string name in IdFields)
            {
                if (fields.ContainsKey(name))
                    id.Append(name).Append('=').Append(fields[name]).Append('\n');
            }
            byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(id.ToString()));
            ManagementObject mo = new ManagementObject();
            mo.Properties.Add("ProcessorId", BitConverter.ToString(hash, 0, 8).Replace("-", ""));
            return mo;
        }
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
    }

    public class ManagementObject
    {
        private readonly PropertyDataCollection properties = new PropertyDataCollection();

        public PropertyDataCollection Properties
        {
            get { return properties; }
        }
    }

    public class PropertyDataCollection
    {
        private readonly Dictionary<string, PropertyData> items = new Dictionary<string, PropertyData>();

        internal void Add(string name, object value)
        {
            items[name] = new PropertyData(value);
        }

        public PropertyData this[string propertyName]
        {
            // A property name that was never added throws KeyNotFoundException in this stub, where
            // WMI's PropertyDataCollection throws ManagementException.
            get { return items[propertyName]; }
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
}
