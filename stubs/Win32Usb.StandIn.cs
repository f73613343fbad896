// Stand-in for the Windows HID API and for the USB devices behind it, where there is no Windows
// (see README.md). It is compiled in place of src/Win32Usb.Native.cs and has the same calls, over
// virtual devices that these commands on standard input plug, unplug and press, one a line:
//   plug VID PID SERIAL VERSION    hex IDs: plug 04D8 4BCC 123 3
//   unplug SERIAL
//   press SERIAL BUTTON
// A device is known by its serial number and keeps its configuration bytes while unplugged, as a
// real one keeps them in its memory. Each report that a device receives is printed as one line:
// "SERIAL <- 00 02 ..." (hex).
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Config
{
    partial class Win32Usb
    {
        /// <summary>
        /// A virtual device. Path is null while it is unplugged, and new at each plug, so that the
        /// handles opened before an unplug stay dead.
        /// </summary>
        class VirtualDevice
        {
            public int VendorId;
            public int ProductId;
            public string Serial;
            public byte Version;
            public string Path;
            public readonly byte[] Configuration = new byte[12];
            public readonly Queue<byte[]> Reports = new Queue<byte[]>();
        }

        class OpenFile
        {
            public VirtualDevice Device;
            public string Path;
            public int Cancels;
        }

        const int ReportLength = 65;
        static readonly object sync = new object();
        static readonly List<VirtualDevice> devices = new List<VirtualDevice>();
        /// <summary>
        /// Device information sets (lists of paths) and open files, by handle.
        /// </summary>
        static readonly Dictionary<IntPtr, object> handles = new Dictionary<IntPtr, object>();
        /// <summary>
        /// The windows registered for device notifications, by notification handle.
        /// </summary>
        internal static readonly Dictionary<IntPtr, IntPtr> Notifications = new Dictionary<IntPtr, IntPtr>();
        static int lastHandle = 0x100;

        static Win32Usb()
        {
            new Thread(ReadCommands) { IsBackground = true }.Start();
        }

        static void ReadCommands()
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                try
                {
                    switch (words[0])
                    {
                        case "plug":
                            Plug(Convert.ToInt32(words[1], 16), Convert.ToInt32(words[2], 16), words[3], byte.Parse(words[4]));
                            break;
                        case "unplug":
                            Unplug(words[1]);
                            break;
                        case "press":
                            Press(words[1], byte.Parse(words[2]));
                            break;
                        default:
                            throw new FormatException();
                    }
                }
                catch (Exception)
                {
                    Console.WriteLine("commands: plug VID PID SERIAL VERSION | unplug SERIAL | press SERIAL BUTTON");
                }
            }
        }

        public static void Plug(int vendorId, int productId, string serial, byte version)
        {
            lock (sync)
            {
                VirtualDevice device = devices.Find(d => d.Serial == serial);
                if (device == null)
                {
                    device = new VirtualDevice { Serial = serial };
                    devices.Add(device);
                }
                device.VendorId = vendorId;
                device.ProductId = productId;
                device.Version = version;
                device.Path = string.Format(@"\\?\hid#vid_{0:x4}&pid_{1:x4}#{2}#{{{3}}}", vendorId, productId, ++lastHandle, HIDGuid);
                device.Reports.Clear();
                Monitor.PulseAll(sync);
            }
            Notify(DBT_DEVICEARRIVAL);
        }

        public static void Unplug(string serial)
        {
            lock (sync)
            {
                VirtualDevice device = devices.Find(d => d.Serial == serial && d.Path != null);
                if (device == null)
                    return;
                device.Path = null;
                Monitor.PulseAll(sync);
            }
            Notify(DBT_DEVICEREMOVECOMPLETE);
        }

        public static void Press(string serial, byte button)
        {
            lock (sync)
            {
                VirtualDevice device = devices.Find(d => d.Serial == serial && d.Path != null);
                if (device != null)
                    Queue(device, new byte[] { 0, 3, button });
            }
        }

        /// <summary>
        /// Hands WM_DEVICECHANGE to each registered window's WndProc on its own UI thread, as
        /// Windows would; under Mono nothing else delivers it.
        /// </summary>
        static void Notify(int eventType)
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            List<IntPtr> windows;
            lock (sync)
                windows = new List<IntPtr>(Notifications.Values);
            foreach (IntPtr window in windows)
            {
                Control control = Control.FromHandle(window);
                if (control == null || control.IsDisposed)
                    continue;
                object[] message = { Message.Create(window, WM_DEVICECHANGE, new IntPtr(eventType), IntPtr.Zero) };
                control.BeginInvoke(new Action(() => wndProc.Invoke(control, message)));
            }
        }

        static void Queue(VirtualDevice device, byte[] data)
        {
            var report = new byte[ReportLength];
            data.CopyTo(report, 0);
            device.Reports.Enqueue(report);
            Monitor.PulseAll(sync);
        }

        static IntPtr NewHandle(object value)
        {
            var h = new IntPtr(++lastHandle);
            handles[h] = value;
            return h;
        }

        static OpenFile FileOf(IntPtr hFile)
        {
            object value;
            handles.TryGetValue(hFile, out value);
            return value as OpenFile;
        }

        /// <summary>
        /// The device of an open file, or null once the file is closed or its device unplugged.
        /// </summary>
        static VirtualDevice DeviceOf(IntPtr hFile)
        {
            OpenFile file = FileOf(hFile);
            return file != null && file.Device.Path == file.Path ? file.Device : null;
        }

        /// <summary>
        /// What the device does with a report from the host.
        /// </summary>
        static bool Receive(IntPtr hFile, byte[] lpBuffer, int nLength)
        {
            lock (sync)
            {
                VirtualDevice device = DeviceOf(hFile);
                if (device == null || nLength != ReportLength)
                    return false;
                Console.WriteLine(device.Serial + " <- " + BitConverter.ToString(lpBuffer, 0, nLength).Replace('-', ' '));
                switch ((Config.Command)lpBuffer[1])
                {
                    case Config.Command.ReadVersion:
                        var reply = new byte[3 + device.Configuration.Length];
                        reply[2] = device.Version;
                        device.Configuration.CopyTo(reply, 3);
                        Queue(device, reply);
                        break;
                    case Config.Command.SetSerialNmber:
                        device.Serial = Encoding.ASCII.GetString(lpBuffer, 2, 3);
                        break;
                    case Config.Command.SetButtonsConfiguration:
                        Array.Copy(lpBuffer, 2, device.Configuration, 0, device.Configuration.Length);
                        break;
                }
                return true;
            }
        }

        public static IntPtr SetupDiGetClassDevs(ref Guid gClass, IntPtr strEnumerator, IntPtr hParent, int nFlags)
        {
            lock (sync)
                return NewHandle(gClass == HIDGuid ? devices.FindAll(d => d.Path != null).ConvertAll(d => d.Path) : new List<string>());
        }

        public static bool SetupDiEnumDeviceInterfaces(IntPtr lpDeviceInfoSet, IntPtr nDeviceInfoData, ref Guid gClass, int nIndex, ref DeviceInterfaceData oInterfaceData)
        {
            lock (sync)
            {
                if (nIndex >= ((List<string>)handles[lpDeviceInfoSet]).Count)
                    return false;
                oInterfaceData.InterfaceClassGuid = gClass;
                oInterfaceData.Reserved = new IntPtr(nIndex);
                return true;
            }
        }

        public static bool SetupDiGetDeviceInterfaceDetail(IntPtr lpDeviceInfoSet, ref DeviceInterfaceData oInterfaceData, ref DeviceInterfaceDetailData oDetailData, int nDeviceInterfaceDetailDataSize, out int nRequiredSize, IntPtr lpDeviceInfoData)
        {
            nRequiredSize = nDeviceInterfaceDetailDataSize;
            lock (sync)
                oDetailData.DevicePath = ((List<string>)handles[lpDeviceInfoSet])[oInterfaceData.Reserved.ToInt32()];
            return true;
        }

        public static bool SetupDiDestroyDeviceInfoList(IntPtr lpInfoSet)
        {
            lock (sync)
                return handles.Remove(lpInfoSet);
        }

        public static IntPtr CreateFile(string strName, uint nAccess, uint nShareMode, IntPtr lpSecurity, uint nCreationFlags, uint nAttributes, IntPtr lpTemplate)
        {
            lock (sync)
            {
                VirtualDevice device = devices.Find(d => string.Equals(d.Path, strName, StringComparison.OrdinalIgnoreCase));
                return device == null ? InvalidHandleValue : NewHandle(new OpenFile { Device = device, Path = device.Path });
            }
        }

        /// <summary>
        /// Blocks until the device has a report, and fails once the handle is cancelled, closed or
        /// the device unplugged.
        /// </summary>
        public static bool ReadFile(IntPtr hFile, byte[] lpBuffer, int nNumberOfBytesToRead, out int lpNumberOfBytesRead, IntPtr lpOverlapped)
        {
            lpNumberOfBytesRead = 0;
            lock (sync)
            {
                OpenFile file = FileOf(hFile);
                int cancels = file == null ? 0 : file.Cancels;
                while (DeviceOf(hFile) != null && file.Cancels == cancels)
                {
                    if (file.Device.Reports.Count > 0)
                    {
                        byte[] report = file.Device.Reports.Dequeue();
                        lpNumberOfBytesRead = Math.Min(nNumberOfBytesToRead, report.Length);
                        Array.Copy(report, lpBuffer, lpNumberOfBytesRead);
                        return true;
                    }
                    Monitor.Wait(sync);
                }
                return false;
            }
        }

        public static bool WriteFile(IntPtr hFile, byte[] lpBuffer, int nNumberOfBytesToWrite, out int lpNumberOfBytesWritten, IntPtr lpOverlapped)
        {
            bool written = Receive(hFile, lpBuffer, nNumberOfBytesToWrite);
            lpNumberOfBytesWritten = written ? nNumberOfBytesToWrite : 0;
            return written;
        }

        public static bool CancelIoEx(IntPtr hFile, IntPtr lpOverlapped)
        {
            lock (sync)
            {
                OpenFile file = FileOf(hFile);
                if (file == null)
                    return false;
                file.Cancels++;
                Monitor.PulseAll(sync);
                return true;
            }
        }

        public static bool CloseHandle(IntPtr hFile)
        {
            lock (sync)
            {
                Monitor.PulseAll(sync);
                return handles.Remove(hFile);
            }
        }

        public static bool HidD_GetAttributes(IntPtr hFile, ref HiddAttributes oAttributes)
        {
            lock (sync)
            {
                VirtualDevice device = DeviceOf(hFile);
                if (device == null)
                    return false;
                oAttributes.VendorID = (ushort)device.VendorId;
                oAttributes.ProductID = (ushort)device.ProductId;
                return true;
            }
        }

        public static bool HidD_GetSerialNumberString(IntPtr hFile, byte[] lpBuffer, int nBufferLength)
        {
            lock (sync)
            {
                VirtualDevice device = DeviceOf(hFile);
                byte[] serial = device == null ? null : Encoding.Unicode.GetBytes(device.Serial + "\0");
                if (serial == null || serial.Length > nBufferLength)
                    return false;
                serial.CopyTo(lpBuffer, 0);
                return true;
            }
        }

        public static bool HidD_GetPreparsedData(IntPtr hFile, out IntPtr lpData)
        {
            lpData = hFile;
            lock (sync)
                return DeviceOf(hFile) != null;
        }

        public static bool HidD_FreePreparsedData(IntPtr pData)
        {
            return true;
        }

        public static int HidP_GetCaps(IntPtr lpData, out HidCaps oCaps)
        {
            oCaps = new HidCaps { InputReportByteLength = ReportLength, OutputReportByteLength = ReportLength, FeatureReportByteLength = ReportLength };
            return HIDP_STATUS_SUCCESS;
        }

        /// <summary>
        /// Returns the next report that the device has queued, and false when there is none.
        /// </summary>
        public static bool HidD_GetFeature(IntPtr hFile, byte[] lpReportBuffer, int nReportBufferLength)
        {
            lock (sync)
            {
                VirtualDevice device = DeviceOf(hFile);
                if (device == null || device.Reports.Count == 0 || nReportBufferLength != ReportLength)
                    return false;
                device.Reports.Dequeue().CopyTo(lpReportBuffer, 0);
                return true;
            }
        }

        public static bool HidD_SetFeature(IntPtr hFile, byte[] lpReportBuffer, int nReportBufferLength)
        {
            return Receive(hFile, lpReportBuffer, nReportBufferLength);
        }

        public static IntPtr RegisterDeviceNotification(IntPtr hwnd, ref DeviceBroadcastInterface oInterface, int nFlags)
        {
            lock (sync)
            {
                var h = new IntPtr(++lastHandle);
                Notifications[h] = hwnd;
                return h;
            }
        }

        public static bool UnregisterDeviceNotification(IntPtr hHandle)
        {
            lock (sync)
                return Notifications.Remove(hHandle);
        }
    }
}
