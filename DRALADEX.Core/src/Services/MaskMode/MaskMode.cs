namespace DRALADEX.Core.Services.MaskMode
{
    /// <summary>
    /// Enable and Disable mean no state is set yet; On and Off are states that are already set.
    /// </summary>
    public enum MaskMode
    {
        //Current state is on and I am not allow to change state
        On,

        //Current state is off and I am allow to change state
        Off,

        //No current state, and I am allow to set state to on
        Enable,

        //I am not allow to set state to on, and I have no current state
        Disable,

        //The connection fell back to acoustic mode while the mask was on
        FallbackModeAcousticOnlineMaskAlreadyOn,

        //The connection fell back to acoustic mode while the mask was off
        FallbackModeAcousticOnlineMaskAlreadyOff
    }
}
