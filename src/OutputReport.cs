namespace Config
{
    /// <summary>
    /// A report to write to the device, of the device's output length. Byte 0 is the report ID.
    /// </summary>
    abstract class OutputReport
    {
        public byte[] Buffer { get; private set; }

        protected OutputReport(HIDDevice oDev)
        {
            Buffer = new byte[oDev.OutputLength];
        }
    }
}
