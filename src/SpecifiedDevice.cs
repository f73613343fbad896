using System;
using System.Windows.Forms;
using Config.Properties;

namespace Config
{
    /// <summary>
    /// Defines data received event arguments
    /// </summary>
    class DataRecievedEventArgs : EventArgs
    {
        public byte[] Data { get; private set; }
        public SpecifiedDevice SpecifiedDevice { get; private set; }

        public DataRecievedEventArgs(byte[] data, SpecifiedDevice specifiedDevice)
        {
            Data = data;
            SpecifiedDevice = specifiedDevice;
        }
    }

    /// <summary>
    /// Specified device
    /// </summary>
    class SpecifiedDevice : HIDDevice
    {
        /// <summary>
        /// Data received event handler
        /// </summary>
        public event EventHandler<DataRecievedEventArgs> DataReceived;

        /// <summary>
        /// Create input report
        /// </summary>
        /// <returns></returns>
        public override InputReport CreateInputReport()
        {
            return new SpecifiedInputReport(this);
        }

        /// <summary>
        /// Handle recieved report
        /// </summary>
        /// <param name="oInRep">Input report</param>
        protected override void HandleDataReceived(InputReport oInRep)
        {
            // The report is cast and forwarded only when someone has subscribed; otherwise it is
            // dropped.
            if (null != DataReceived)
            {
                // This cast relies on CreateInputReport, which always builds a
                // SpecifiedInputReport for this device.
                var report = (SpecifiedInputReport) oInRep;
                DataReceived(this, new DataRecievedEventArgs(report.Data, this));
            }
        }

        /// <summary>
        /// Send data to the device
        /// </summary>
        /// <param name="data">Data</param>
        /// <returns>Result</returns>
        public bool SendData(byte[] data)
        {
            var outputReport= new SpecifiedOutputReport(this);

            // Any failure while copying or writing is swallowed and reported only as false, so
            // callers cannot tell why a send failed.
            try
            {
                outputReport.SetData(data);
                Write(outputReport);
                return true;
            }
            catch (HIDDeviceException)
            {
            }
            catch (Exception)
            {
            }
            return false;
        }

        protected override void Dispose(bool bDisposing)
        {
            base.Dispose(bDisposing);
        }
    }
}
