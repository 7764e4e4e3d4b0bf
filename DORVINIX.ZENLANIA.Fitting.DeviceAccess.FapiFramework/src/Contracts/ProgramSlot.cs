namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts
{
    /// <summary>
    /// Program slot a data set of a FAPI request addresses. Program numbers 0..14 cast to their slot;
    /// slot 15 holds what belongs to no program and what the device applies to the program it runs
    /// now. The callers name these slots in many ways; every name below is one of the two.
    /// </summary>
    public enum ProgramSlot
    {
        SLOT_0 = 0,
        One = 1,
        Slot1Fr = 1,
        ProgramSlot3 = 3,
        Slot15 = 15,
        ProgramIndependent = Slot15,
        Independent = Slot15,
        P15 = Slot15,

        // program independent
        Shared = Slot15,
        ProgramSlotNone = Slot15,
        __EMPTY_PROGRAM__ = Slot15,
        Operational = Slot15,
        FAPI_CH6_RF = Slot15,
        ToolsAndTest = Slot15,
        EVALUATE = Slot15,
        MmiUiAppProgramSlot = Slot15,
        PermanentOrBetterInstance = Slot15,
        APM = Slot15,
        SlotG = Slot15,
        ProgSlotDm = Slot15,

        // the program the device runs now
        ActiveProgram = Slot15,
        Active = Slot15,
        Current = Slot15,
        ActualProgramSlot = Slot15,
        ActuallyUsedProgram = Slot15,
        CurrentHearingProgram = Slot15,
        CurrentDeviceProgramInSlot1 = Slot15,
        CurrentRam = Slot15,
        RunSlot = Slot15,
        HiProgram = Slot15,
        OneDsp = Slot15,
        Online = Slot15,

        /// <summary>
        /// Every program of the device at once (e.g. the volume position).
        /// </summary>
        All = 0x7FF
    }
}
