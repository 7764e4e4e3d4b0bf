namespace Foundation.Core.BusinessLayer.HiCommands
{
    /// <summary>
    /// The channels a HiCommand can be sent through. An execution announces the channel it serves
    /// (<see cref="IHiCommandExecution.SupportedChannel"/>), the channel manager records which
    /// channels are available and how they are prioritized, and a caller may force one.
    /// Names that stand for the same channel share its value.
    /// </summary>
    public enum HiCommandChannels
    {
        Undefined = 0,
        Acoustic = 1,
        BluetoothLowEnergy = 2,
        Fapi = BluetoothLowEnergy,
        HiCommandsBluetoothFapi = BluetoothLowEnergy,
        HearingInstrument = 3,
        HiCommandsBluetooth = HearingInstrument,
        BasicCommandCharacteristic = 4,
        HiCommandsBluetoothBasic = BasicCommandCharacteristic,
        Direct = 5,
        HiCommand = 6,
        BroadcastHiCommandChannel = 7,
        RegularPriority = 8,
        Regular = 9,
        Pairing = 10,
        Finalization = 11,
        ChannelAccess = 12,
        ChannelAccessRuntime = 13,
        Channel4 = 14,
        CommChannelHa = 15,
        EarSpecific = 16,
        FitPacket = 17,
        HiCommandChannel_2 = 18,
        ImmitBypass = 19,
        Read = 20,
        Readonly = 21,
        File = 22,
        UpBand = 23,
        LiveUpdate = 24
    }
}
