using System;

namespace Foundation.Core.BusinessLayer.Logger
{
    /// <summary>
    /// Channels of the log. Console, File and TS are destinations chosen with
    /// <see cref="Log.Initialize"/>; the other values name the area a message comes from.
    /// </summary>
    [Flags]
    public enum LogChannels : long
    {
        None = 0,
        Undefined = None,
        Console = 1L << 0,
        File = 1L << 1,
        TS = 1L << 2,
        Default = 1L << 3,
        Info = 1L << 4,
        Error = 1L << 5,
        Ble = 1L << 6,
        Bluetooth = 1L << 7,
        BluetoothDebugging = 1L << 8,
        BleWrapper = 1L << 9,
        BleCommandsLogSource = 1L << 10,
        LcBle = 1L << 11,
        Wrapper = 1L << 12,
        business = 1L << 13,
        BusinessLayer = 1L << 14,
        PlatformSpecific = 1L << 15,
        CrossPlatform = 1L << 16,
        LegacyCode = 1L << 17,
        Communication = 1L << 18,
        User = 1L << 19,
        Domain = 1L << 20,
        Mobile = 1L << 21,
        Device = 1L << 22,
        Cr = 1L << 23,
        general = 1L << 24,
        MotionSensorIsdk = 1L << 25,
        Acoustic = 1L << 26,
        ui = 1L << 27,
        UI = ui,
        Rvc = 1L << 28,
        Fit = 1L << 29,
        Sat = 1L << 30,
        Core = 1L << 31,
        Application = 1L << 32,
        Internal = 1L << 33,
        console = Console,
        All = ~0L
    }
}
