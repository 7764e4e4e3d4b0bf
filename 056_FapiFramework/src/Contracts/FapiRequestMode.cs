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
        Closing
    }
}
