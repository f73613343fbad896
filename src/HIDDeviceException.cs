using System;
using System.Runtime.InteropServices;

namespace Config
{
    /// <summary>
    /// Exception raised by HID device operations
    /// </summary>
    class HIDDeviceException : ApplicationException
    {
        public HIDDeviceException(string strMessage)
            : base(strMessage)
        {
        }

        /// <summary>
        /// Create exception including the last Windows error code
        /// </summary>
        /// <param name="strMessage">Message</param>
        /// <returns>Exception</returns>
        public static HIDDeviceException GenerateWithWinError(string strMessage)
        {
            // Read the Win32 error before any other call can overwrite it. It is only meaningful
            // after a P/Invoke declared with SetLastError.
            int error = Marshal.GetLastWin32Error();
            // The code is shown as eight hex digits; for example, 5 becomes 00000005.
            return new HIDDeviceException(string.Format("Msg:{0} WinEr:{1:X8}", strMessage, error));
        }

        /// <summary>
        /// Create exception from message
        /// </summary>
        /// <param name="strMessage">Message</param>
        /// <returns>Exception</returns>
        public static HIDDeviceException GenerateError(string strMessage)
        {
            return new HIDDeviceException(string.Format("Msg:{0}", strMessage));
        }
    }
}
