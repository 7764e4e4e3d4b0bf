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

        // acknowledgements: the answers of the slot steps, which carry only an error code (the
        // prototype page names them so; the freestyle page names them by step)
        ModeGetAck = Opening,
        ModeSetAck = Locking,
        EventGetAck = Unlocking,
        EventSetAck = Closing,

        // access to the static and additive entity kinds (Li, Fi, Err)
        LiAccess,
        FiAccess,
        ErrAccess
    }
}
