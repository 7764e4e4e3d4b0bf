namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Lists seven pin roles valued 0 to 6, with PushButton at 1 and MOSwakeup at 5.
    /// </summary>
    public enum UserConfigurationPin4_4_0
    {
        NotConnected,
        PushButton,
        RockerSwitch,
        EndlessTrimmer,
        OTPKeyRead,
        MOSwakeup,
        ProtectionCircuit
    }

}
