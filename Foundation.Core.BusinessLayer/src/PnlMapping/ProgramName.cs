namespace Foundation.Core.BusinessLayer.PnlMapping
{
    /// <summary>
    /// Programs the app looks for by name; their program name label depends on the firmware.
    /// </summary>
    public enum ProgramName
    {
        Comfort,
        Mic,
        AdaptiveHearingPrograms
    }
}
