namespace DRALADEX.Sidebar.Glue
{
    /// <summary>
    /// The app settings the sidebar reads and changes, kept by the app's configuration.
    /// </summary>
    public interface IConfigurationManagerGlue
    {
        int LowBatteryIntervalTimeSelected { get; set; }

        int PowerOnDelayIntervalSelected { get; set; }

        bool IsDeviceBluetoothEnabled { get; set; }

        bool IsAadEnabled { get; set; }
    }
}
