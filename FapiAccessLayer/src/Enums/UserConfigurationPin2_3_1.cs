namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Lists six pin roles valued 0 to 5, with RockerSwitch at 1 and PushButton at 2.
    /// </summary>
    public enum UserConfigurationPin2_3_1
    {
        NotConnected,
        RockerSwitch,
        PushButton,
        EndlessTrimmer,
        OTPKeyRead,
        MOSwakeup
    }

}
