/*
 * Finds HID devices that match a vendor id and a product list, and keeps the matches current as
 * devices come and go. After RegisterHandle, the owner forwards window messages to ParseMessages,
 * which triggers a full rescan through CheckDevicePresent on arrival or removal. Each scan
 * disposes the previous devices, rebuilds ConnectedDevices from FindDevices, reports their serial
 * numbers through DeviceChanged, and relays each device's DataReceived as this port's
 * DataRecieved. Dispose announces the change, disposes the devices and unregisters from
 * notifications.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Config
{
    class UsbHidPort : IDisposable
    {
        #region Variables
        /// <summary>
        /// Notification handle returned by RegisterForUsbEvents; it stays zero until RegisterHandle
        /// runs and is the value UnregisterHandle passes back.
        /// </summary>
        private IntPtr usb_event_handle = IntPtr.Zero;
        private IntPtr handle = IntPtr.Zero;
        #endregion

        #region Usb port events
        public event EventHandler DeviceChanging;
        public event EventHandler<DevicesChangedEventArgs> DeviceChanged;
        public event EventHandler<DataRecievedEventArgs> DataRecieved;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public UsbHidPort()
        {
            // Both stay at these defaults until the caller sets them, and CheckDevicePresent
            // passes them unchanged to FindDevices.
            ProductIds = null;
            VendorId = 0;
            // Starting with an empty list lets Dispose iterate even when no scan has run.
            ConnectedDevices = new List<SpecifiedDevice>();
            DeviceClass = Win32Usb.HIDGuid;
        }

        #region Properties
        /// <summary>
        /// Search settings
        /// </summary>
        public UsbSettings[] ProductIds { get; set; }

        /// <summary>
        /// Vendor id
        /// </summary>
        public int VendorId { get; set; }

        /// <summary>
        /// Device class
        /// </summary>
        public Guid DeviceClass { get; private set; }

        /// <summary>
        /// Connected devices
        /// </summary>
        public List<SpecifiedDevice> ConnectedDevices { get; private set; } 
        #endregion

        /// <summary>
        /// Register
        /// </summary>
        /// <param name="Handle">Handle</param>
        public void RegisterHandle(IntPtr Handle)
        {
            // The returned handle is kept so that UnregisterHandle can release this same
            // registration later.
            usb_event_handle = Win32Usb.RegisterForUsbEvents(Handle, DeviceClass);
            handle = Handle;
        }

        /// <summary>
        /// Unregister
        /// </summary>
        /// <returns></returns>
        public bool UnregisterHandle()
        {
            return Win32Usb.UnregisterForUsbEvents(usb_event_handle);
        }

        /// <summary>
        /// Parsing messages
        /// </summary>
        /// <param name="m"></param>
        public void ParseMessages(Message m)
        {
            // Other message types are ignored, and any other device-change code falls through the
            // switch without a rescan.
            if (m.Msg == Win32Usb.WM_DEVICECHANGE)
            {
                switch (m.WParam.ToInt32())
                {
                    case (Win32Usb.DBT_DEVICEARRIVAL):
                    case (Win32Usb.DBT_DEVICEREMOVECOMPLETE):
                        CheckDevicePresent();
                        break;
                }
            }
        }

        /// <summary>
        /// Finds connected devices
        /// </summary>
        public void CheckDevicePresent()
        {
            try
            {
                // Raised before the old devices are disposed, so listeners can drop their
                // references to them first.
                if (null != DeviceChanging)
                    DeviceChanging(this, new EventArgs());

                if(ConnectedDevices != null)
                    foreach (var device in ConnectedDevices)
                    {
                        // Detaching the handler first stops a disposed device from forwarding data
                        // into DataRecieved.
                        device.DataReceived -= connectedDevice_DataReceived;
                        device.Dispose();
                    }
                ConnectedDevices = new List<SpecifiedDevice>();

                var changedArgs = new DevicesChangedEventArgs();

                // When this returns null or an empty list, the loop is skipped and DeviceChanged
                // is still raised with an empty serial list.
                ConnectedDevices = HIDDevice.FindDevices(VendorId, ProductIds);
                if(ConnectedDevices!=null && ConnectedDevices.Count > 0)
                    foreach (var device in ConnectedDevices)
                    {
                        // Serials are added in the order FindDevices returned the devices.
                        changedArgs.ConnectedDevices.Add(device.SerialNumber);
                        device.DataReceived += connectedDevice_DataReceived;
                    }
                if (null != DeviceChanged)
                    DeviceChanged(this, changedArgs);
            }
            catch (Exception)
            {
                // Any failure ends the scan silently. DeviceChanged is then not raised, and
                // ConnectedDevices is left empty when the lookup failed.
                return;
            }
        }

        /// <summary>
        /// Handling event on device data received
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event parameters</param>
        private void connectedDevice_DataReceived(object sender, DataRecievedEventArgs e)
        {
            // Re-raised with the port as sender; the original device is still reachable through
            // e.SpecifiedDevice.
            if (null != DataRecieved)
                DataRecieved(this, e);
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            // Listeners are told before the devices are disposed, in the same way as at the start
            // of a rescan.
            if (null != DeviceChanging)
                DeviceChanging(this, new EventArgs());

            foreach (var device in ConnectedDevices)
            {
                device.Dispose();
            }

            // Called whether or not RegisterHandle ran, and its result is ignored.
            UnregisterHandle();

            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Defines event's arguments
    /// </summary>
    class DevicesChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Being readonly only stops the field from being replaced; handlers can still add or
        /// remove entries in the list.
        /// </summary>
        public readonly List<string> ConnectedDevices;

        public DevicesChangedEventArgs()
        {
            ConnectedDevices = new List<string>();
        }
    }
}
