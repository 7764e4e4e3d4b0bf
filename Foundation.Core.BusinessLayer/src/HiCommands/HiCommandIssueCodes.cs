namespace Foundation.Core.BusinessLayer.HiCommands
{
    /// <summary>
    /// Why a HiCommand cannot be executed right now; handed to the caller's issue callback.
    /// </summary>
    public enum HiCommandIssueCodes
    {
        Unknown = 0,
        DeviceNotConnected,
        EarConnectionLost,
        DeviceVolumeTooLow,
        DeviceVolumeTooHigh,
        WiredHeadsetConnected,
        CallInProgress,
        DoNotDisturb
    }
}
