// Stand-in for WMI (System.Management), with only what Form1.AutodetectMSP430Port calls.
// Win32_SerialPort lists the USB serial ports in the device folder (USB_SERIAL_DIR, default
// /dev/serial/by-id): Description is the link's name, DeviceID its path.
using System;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementScope
    {
    }

    public class SelectQuery
    {
        public SelectQuery(string queryString)
        {
            string[] words = queryString.Split(' ');
            ClassName = words[Array.FindIndex(words, w => w.Equals("FROM", StringComparison.OrdinalIgnoreCase)) + 1];
        }

        internal string ClassName { get; private set; }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }
    }

    public class ManagementObjectSearcher
    {
        private readonly SelectQuery query;

        /// <summary>
        /// This stub ignores the scope argument, and Get lists entries of a folder instead of
        /// querying WMI as the real ManagementObjectSearcher does.
        /// </summary>
        public ManagementObjectSearcher(ManagementScope scope, SelectQuery query)
        {
            this.query = query;
        }

        public IEnumerable<ManagementObject> Get()
        {
            string folder = Environment.GetEnvironmentVariable("USB_SERIAL_DIR") ?? "/dev/serial/by-id";
            if (query.ClassName != "Win32_SerialPort" || !Directory.Exists(folder))
            {
                yield break;
            }
            foreach (string port in Directory.GetFileSystemEntries(folder))
            {
                yield return new ManagementObject(new Dictionary<string, object>
                {
                    { "Description", Path.GetFileName(port) },
                    { "DeviceID", port },
                });
            }
        }
    }
}
