namespace Config
{
    /// <summary>
    /// A report read from the device, of the device's input length.
    /// </summary>
    abstract class InputReport
    {
        public byte[] Buffer { get; private set; }

        protected InputReport(HIDDevice oDev)
        {
            Buffer = new byte[oDev.InputLength];
        }
    }
}
