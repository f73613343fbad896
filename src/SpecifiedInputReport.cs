namespace Config
{
    class SpecifiedInputReport : InputReport
    {
        public SpecifiedInputReport(HIDDevice oDev)
            : base(oDev)
        {
        }

        /// <summary>
        /// The whole report as read, report ID in byte 0.
        /// </summary>
        public byte[] Data
        {
            get { return Buffer; }
        }
    }
}
