/*
 * Defines, inside the form, event arguments carrying one button number and a byte-sized command
 * enum whose members number from zero.
 */
using System;
using System.Linq.Expressions;
using System.Windows.Forms;
using Config.Properties;

namespace Config
{
    internal partial class Config : Form
    {
        internal class ButtonPressedEventArgs : EventArgs
        {
            public byte ButtonNumber;
        }

        internal enum Command : byte
        {
            ReadVersion,
            SetSerialNmber,
            SetButtonsConfiguration,
            ButtonPressed
        }
    }
}
