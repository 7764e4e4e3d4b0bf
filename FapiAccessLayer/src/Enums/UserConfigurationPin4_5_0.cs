namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Lists seven pin roles valued 0 to 6, with ActivateAuthChip at 4 and ProtectionCircuit at 6.
    /// </summary>
    public enum UserConfigurationPin4_5_0
    {
        NotConnected,
        PushButton,
        RockerSwitch,
        EndlessTrimmer,
        ActivateAuthChip,
        MOSwakeup,
        ProtectionCircuit
    }
}
