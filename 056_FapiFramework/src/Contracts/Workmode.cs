namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts
{
    /// <summary>
    /// How the device applies the written values when a slot is closed: bit 0 stores them
    /// (EEPROM), bit 1 activates them (code).
    /// </summary>
    public enum Workmode
    {
        ReadOnly = 0,
        AneEepromEveWr = 1,
        AneCodeEveWr = 2,
        AneCodeAneEepromEveWr = 3
    }
}
