namespace Component.Telecare.Lessons.Models
{
    /// <summary>
    /// The features of one hearing device as the hearing lessons read them from the configuration.
    /// </summary>
    public class HearingProductDataRaw
    {
        public string Manufacturer { get; set; }

        public string Model { get; set; }

        public bool RemoteFittingEnabled { get; set; }

        public bool IntelliZoomEnabled { get; set; }

        public bool IntelliSideEnabled { get; set; }

        public bool BluetoothEnabled { get; set; }

        public string CompanyCode { get; set; }

        public bool ProgramSwitchEnabled { get; set; }

        public bool SoundBalanceEnabled { get; set; }

        public string PlatformType { get; set; }
    }
}
