namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts
{
    /// <summary>
    /// Program slot a data set of a FAPI request addresses. Program numbers 0..14 cast to their slot;
    /// slot 15 holds what belongs to no program.
    /// </summary>
    public enum ProgramSlot
    {
        Slot15 = 15,
        ProgramIndependent = Slot15
    }
}
