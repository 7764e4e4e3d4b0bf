namespace BluetoothLE.Core.DeviceMock.Data
{
    /// <summary>
    /// Interface of the mock data
    /// </summary>
    public interface IMockData
    {
        /// <summary>
        /// Gets/sets the status of the mock
        /// </summary>
        bool IsMockEnabled { get; set; }

        //Gets/sets the HI Hardware version
        string HardwareVersion { get; set; }

        //Gets/sets the HI Firmware version
        string FirmwareVersion { get; set; }

        //Gets/sets the HI Software version
        string SoftwareVersion { get; set; }

        //Gets/sets the device address of left HI
        string MACAdressLeft { get; set; }

        //Gets/sets the device address of right HI
        string MACAdressRight { get; set; }

        //Gets/sets the battery left
        byte BatteryLeft { get; set; }

        //Gets/sets the battery Right
        byte BatteryRight { get; set; }

        //Gets/sets the manufacturer name string
        string ManufacturerName { get; set; }

        //Gets/sets the device name string (Left)
        string DeviceNameLeft { get; set; }

        //Gets/sets the device name string (Right)
        string DeviceNameRight { get; set; }

        //Gets/sets the model number string (Left)
        string ModelNumberLeft { get; set; }

        //Gets/sets the model number string  (Right)
        string ModelNumberRight { get; set; }

        //Gets/sets the serial number string Left
        string SerialNumberLeft { get; set; }

        //Gets/sets the serial number string Right
        string SerialNumberRight { get; set; }

        //Gets/sets the Active Program characteristics
        IMockActiveProgramInfoData ActiveProgramInfo { get; set; }

        //Gets/sets the Configuration File Characteristics
        IMockConfigurationFileData ConfigurationFile { get; set; }

        //Gets the byte array of Active program characteristics
        byte[] GetActiveProgramInfo();

        //Gets the byte array of configuration file characteristics
        byte[] GetConfigurationFile();
    }
}
