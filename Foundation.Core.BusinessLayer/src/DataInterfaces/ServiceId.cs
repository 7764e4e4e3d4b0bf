namespace Foundation.Core.BusinessLayer.DataInterfaces
{
    /// <summary>
    /// FAPI service ids the BLE commands address by name; the numbers are those the matching
    /// get commands use.
    /// </summary>
    public static class ServiceId
    {
        public const int Indicators = 18;

        public const int MicAndLocationControl = 20;

        public const int UserInterface = 26;

        public const int EqualizerFourBand = 32;

        public const int Radiolink = 38;
    }
}
