// Stand-in for LibUsbDotNet, with only the members Form1 uses. Its device notifier watches the
// folder of attached USB serial ports (USB_SERIAL_DIR, default /dev/serial/by-id), where each
// port is a link named usb-<vendor id>_<product>: a link that appears is a DeviceArrival, one
// that goes a DeviceRemoveComplete.
using System;
using System.IO;
using System.Linq;
using System.Threading;

namespace LibUsbDotNet
{
    public class UsbDevice
    {
    }
}

namespace LibUsbDotNet.Main
{
    public class UsbDeviceFinder
    {
        public UsbDeviceFinder(string vendorId)
        {
        }
    }
}

namespace LibUsbDotNet.DeviceNotify
{
    public enum EventType
    {
        DeviceArrival,
        DeviceRemoveComplete,
    }

    public class PortNotifyInfo
    {
        public string Name { get; internal set; }
    }

    public class DeviceNotifyEventArgs : EventArgs
    {
        public EventType EventType { get; internal set; }

        public PortNotifyInfo Port { get; internal set; }

        /// <summary>The port on the first line, its vendor id on the second.</summary>
        public object Object { get; internal set; }
    }

    public interface IDeviceNotifier
    {
        event EventHandler<DeviceNotifyEventArgs> OnDeviceNotify;
    }

    public static class DeviceNotifier
    {
        public static IDeviceNotifier OpenDeviceNotifier()
        {
            return new FolderDeviceNotifier(Environment.GetEnvironmentVariable("USB_SERIAL_DIR") ?? "/dev/serial/by-id");
        }
    }

    internal class FolderDeviceNotifier : IDeviceNotifier
    {
        private readonly string folder;

        public event EventHandler<DeviceNotifyEventArgs> OnDeviceNotify;

        // A folder that does not exist yet is never watched.
        internal FolderDeviceNotifier(string folder)
        {
            this.folder = folder;
            if (Directory.Exists(folder))
            {
                new Thread(Watch) { IsBackground = true }.Start();
            }
        }

        private string[] Ports()
        {
            try
            {
                return Directory.GetFileSystemEntries(folder);
            }
            catch (IOException)
            {
                return new string[0];
            }
        }

        private void Watch()
        {
            string[] known = Ports();
            while (true)
            {
                Thread.Sleep(100);
                string[] now = Ports();
                foreach (string port in now.Except(known))
                {
                    Notify(EventType.DeviceArrival, port);
                }
                foreach (string port in known.Except(now))
                {
                    Notify(EventType.DeviceRemoveComplete, port);
                }
                known = now;
            }
        }

        private void Notify(EventType eventType, string port)
        {
            string vendor = Path.GetFileName(port).Split('-', '_').ElementAtOrDefault(1);
            EventHandler<DeviceNotifyEventArgs> handler = OnDeviceNotify;
            if (handler != null)
            {
                handler(this, new DeviceNotifyEventArgs
                {
                    EventType = eventType,
                    Port = new PortNotifyInfo { Name = port },
                    Object = port + "\nVendor ID: " + vendor,
                });
            }
        }
    }
}
