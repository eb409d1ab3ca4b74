// Stand-in for Windows' WMI (System.Management), whose Mono version throws
// NotImplementedException. Compiled into the program only off Windows. The instances of a
// class are the lines of the text file named after it in the working folder, one device name
// a line: Win32_PnPEntity.txt lists the devices plugged in, e.g.
// "Prolific USB-to-Serial Comm Port (COM3)". No file means no devices.
using System.Collections;
using System.Collections.Generic;
using System.IO;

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
            List<ManagementObject> found = new List<ManagementObject>();
            string file = className + ".txt";
            if (File.Exists(file))
            {
                foreach (string line in File.ReadAllLines(file))
                {
                    if (line.Trim().Length > 0) found.Add(new ManagementObject(line.Trim()));
                }
            }
            return new ManagementObjectCollection(found);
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
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        internal ManagementObject(string name)
        {
            properties["Name"] = name;
        }

        // Like WMI, a property the device does not have is an error.
        public object GetPropertyValue(string propertyName)
        {
            return properties[propertyName];
        }
    }
}
