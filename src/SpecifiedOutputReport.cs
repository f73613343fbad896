/*
 * Output report whose SetData copies the caller's bytes into Buffer, starting at its first
 * element.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Config
{
    class SpecifiedOutputReport : OutputReport
    {
        public SpecifiedOutputReport(HIDDevice oDev)
            : base(oDev)
        {
        }

        public void SetData(byte[] data)
        {
            data.CopyTo(Buffer, 0);
        }
    }
}
