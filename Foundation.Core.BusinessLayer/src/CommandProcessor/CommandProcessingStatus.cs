namespace Foundation.Core.BusinessLayer.CommandProcessor
{
    /// <summary>
    /// State of a command channel (e.g. the acoustic player) and outcome of a processed command.
    /// </summary>
    public enum CommandProcessingStatus
    {
        IDLE = 0,
        CanPlayTone,
        NoAvailable,
        FailedTransaction,
        FailedAbort,
        CommandExecutionFailed,
        VolumeTooLow,
        VolumeTooHigh,
        HeadsetConnected,
        CallInProgress,
        DoNotDisturbActivated
    }
}
