using System;
using System.Collections.Generic;
using Config.Properties;
using System.Windows.Forms;

namespace Config
{
    class UsbManager : IDisposable
    {
        /// <summary>
        /// These are the product ids searched under the vendor id set below. Each entry also says
        /// whether that product uses feature reports, polled at the given interval.
        /// </summary>
        internal static readonly UsbSettings[] usbSettings =
        {
            new UsbSettings
            {
                ProductId = 0xABCD,
                    UseFeatureReports = true,
                    FeatureReportsPollingInverval = 5
            },
            new UsbSettings
            {
                ProductId = 0x007F,
                UseFeatureReports = false
            },
            new UsbSettings
            {
                ProductId = 0x0611,
                UseFeatureReports = false
            },
            new UsbSettings
            {
                ProductId = 0x4BCC,
                UseFeatureReports = false
            },
            new UsbSettings
            {
                ProductId = 0x8A3D,
                UseFeatureReports = true,
                FeatureReportsPollingInverval = 5
            }
        };

        readonly UsbHidPort usb;

        readonly IDictionary<int, IList<SpecifiedDevice>> specifiedDevicesMap;

        /// <summary>
        /// Constructor
        /// </summary>
        public UsbManager()
        {
            specifiedDevicesMap = new Dictionary<int, IList<SpecifiedDevice>>();

            usb = new UsbHidPort
            {
                VendorId = 0x04D8,
                ProductIds = usbSettings
            };

            // Handlers are attached before the first scan so that its DeviceChanged event is not
            // missed.
            usb.DeviceChanging += usb_DeviceChanging;
            usb.DeviceChanged += usb_DeviceChanged;
            usb.DataRecieved += usb_DataRecieved;

            // This finds devices that are already plugged in. Later changes are seen only after
            // RegisterHandle and ProcessMessage are in use.
            usb.CheckDevicePresent();
        }

        /// <summary>
        /// Register device
        /// </summary>
        /// <param name="Handle">Handle</param>
        public void RegisterHandle(IntPtr Handle)
        {
            // Without this registration, only the scan in the constructor ever runs.
            usb.RegisterHandle(Handle);
        }

        /// <summary>
        /// Unregister device
        /// </summary>
        public void UnregisterHandle()
        {
            usb.UnregisterHandle();
        }

        /// <summary>
        /// Procces message
        /// </summary>
        /// <param name="m">Message</param>
        public void ProcessMessage(Message m)
        {
            // This must receive the messages of the window given to RegisterHandle; only
            // WM_DEVICECHANGE arrivals and removals cause a rescan.
            usb.ParseMessages(m);
        }

        /// <summary>
        /// Disposing 
        /// </summary>
        public void Dispose()
        {
            // This disposes all open devices and unregisters device notifications.
            usb.Dispose();
        }

        #region Event handling
        /// <summary>
        /// Handling event on device changed
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event parameters</param>
        private void usb_DeviceChanging(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handling event on device changed
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event parameters</param>
        private void usb_DeviceChanged(object sender, DevicesChangedEventArgs e)
        {
        }

        /// <summary>
        /// Handling event on device data recieved
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event parameters</param>
        private void usb_DataRecieved(object sender, DataRecievedEventArgs e)
        {
        }
        #endregion
    }
}
