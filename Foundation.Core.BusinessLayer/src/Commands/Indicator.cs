namespace Foundation.Core.BusinessLayer.Commands
{
    /// <summary>
    /// System sound (indicator) events whose sound can be switched on or off. The Indicator* names
    /// are the same values under the FAPI client input names.
    /// </summary>
    public enum Indicator
    {
        LowBattery,
        ProgramChange,
        VolumeChange,
        VolumeChangeLimit,
        VolumeControlPowerOnPosition,
        RfOnOff,
        BluetoothConnection = RfOnOff,
        IndicatorLowBattery = LowBattery,
        IndicatorProgramChange = ProgramChange,
        IndicatorVolumeChange = VolumeChange,
        IndicatorVolumeChangeLimit = VolumeChangeLimit,
        IndicatorVolumeControlPowerOnPosition = VolumeControlPowerOnPosition,
        IndicatorRfOnOff = RfOnOff
    }
}
