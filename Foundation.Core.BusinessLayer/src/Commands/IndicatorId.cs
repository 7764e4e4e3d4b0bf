namespace Foundation.Core.BusinessLayer.Commands
{
    /// <summary>
    /// Indicator events that have a sound id assigned. The short names (Hp1, VcUp, ...) and the long
    /// names (ProgramChangeHp1, VolumeChangeUp, ...) are the same values.
    /// </summary>
    public enum IndicatorId
    {
        ProgramChangeHp1,
        ProgramChangeHp2,
        ProgramChangeHp3,
        ProgramChangeHp4,
        ProgramChangeHp5,
        ProgramChangeHp6,
        PowerOn,
        VolumeChangeUp,
        VolumeChangeLimit,
        VolumeChangePowerOn,
        LowBattery,
        RfOnOff,
        Hp1 = ProgramChangeHp1,
        Hp2 = ProgramChangeHp2,
        Hp3 = ProgramChangeHp3,
        Hp4 = ProgramChangeHp4,
        Hp5 = ProgramChangeHp5,
        Hp6 = ProgramChangeHp6,
        VcUp = VolumeChangeUp,
        VcLimit = VolumeChangeLimit,
        VcPowerOnPosition = VolumeChangePowerOn,
        BluetoothOn = RfOnOff
    }
}
