namespace Config
{
    /// <summary>
    /// One product searched under the vendor id, and how its reports are exchanged.
    /// </summary>
    class UsbSettings
    {
        public int ProductId { get; set; }

        /// <summary>
        /// The product exchanges feature reports, polled for input, instead of input and output
        /// reports.
        /// </summary>
        public bool UseFeatureReports { get; set; }

        /// <summary>
        /// Milliseconds between two polls of the feature report.
        /// </summary>
        public int FeatureReportsPollingInverval { get; set; }
    }
}
