namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts
{
    /// <summary>
    /// What a request element addresses: inputs (Initialize), outputs (Update), commands, or the
    /// slot handling around them.
    /// </summary>
    public enum FapiRequestMode
    {
        Connect,
        Initialize,
        Update,
        Command,
        Opening,
        Locking,
        Storing,
        Unlocking,
        Closing,

        /// <summary>
        /// A read of an output, as the data logging answers name their entries.
        /// </summary>
        Get = Update,

        // modes the entity kinds map to (parameters/states, inputs/outputs, global ones)
        Load,
        ClientServer,
        Constant,

        // reading and changing an input entity
        Read = Initialize,
        Alter = Initialize,

        // acknowledgement frames of event and mode requests
        ModeGetAck,
        ModeSetAck,
        EventGetAck,
        EventSetAck,

        // access to the static and additive entity kinds (Li, Fi, Err)
        LiAccess,
        FiAccess,
        ErrAccess
    }
}
