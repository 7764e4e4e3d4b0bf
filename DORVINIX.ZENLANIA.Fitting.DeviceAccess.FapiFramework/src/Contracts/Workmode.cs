namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts
{
    /// <summary>
    /// How the device applies the written values when a slot is closed: bit 0 stores them
    /// (EEPROM), bit 1 activates them (code). The callers name the modes in many ways; reading
    /// exchanges close read only, writing exchanges store and activate, RamWrite only activates.
    /// </summary>
    public enum Workmode
    {
        ReadOnly = 0,
        AneEepromEveWr = 1,
        AneCodeEveWr = 2,
        AneCodeAneEepromEveWr = 3,

        // read only
        Read = ReadOnly,
        Get = ReadOnly,
        ReadProg = ReadOnly,
        ReadWrite = ReadOnly,
        Realtime = ReadOnly,
        REALTIME = ReadOnly,
        WmStatus = ReadOnly,
        ModeStatic = ReadOnly,
        Online = ReadOnly,
        OnlineFitting = ReadOnly,
        UserWorkmode = ReadOnly,
        ActiveOrBetter = ReadOnly,
        CounselingMode = ReadOnly,
        FAPI_CH6_GET = ReadOnly,
        Factory = ReadOnly,
        HearingInstrument = ReadOnly,
        NormalParams = ReadOnly,
        Patching = ReadOnly,
        Client = ReadOnly,
        EventGet = ReadOnly,
        Command = ReadOnly,

        // activate only
        RamWrite = AneCodeEveWr,
        EventSet = AneCodeEveWr,

        // store and activate
        Write = AneCodeAneEepromEveWr,
        Set = AneCodeAneEepromEveWr,
        Execute = AneCodeAneEepromEveWr,
        Complete = AneCodeAneEepromEveWr,
        AutoFitDataValid = AneCodeAneEepromEveWr,
        ReadAndWrite = AneCodeAneEepromEveWr,
        EngineeringTest = AneCodeAneEepromEveWr,
        Offline = AneCodeAneEepromEveWr,
        ParameterSettingOperatingMode = AneCodeAneEepromEveWr,
        WORKMODE_NORMAL = AneCodeAneEepromEveWr,
        BtfuAccess = AneCodeAneEepromEveWr,
        RunService = AneCodeAneEepromEveWr,
        RunServiceNoNotify = AneCodeAneEepromEveWr,
        Adaptation = AneCodeAneEepromEveWr,
        DefProgWrite = AneCodeAneEepromEveWr,
        DefProgRead = AneCodeAneEepromEveWr,
        RechargingStation = AneCodeAneEepromEveWr,
        KeepOpen = AneCodeAneEepromEveWr,
        Lock = AneCodeAneEepromEveWr
    }
}
