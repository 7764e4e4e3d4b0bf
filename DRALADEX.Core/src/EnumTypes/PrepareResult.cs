namespace DRALADEX.Core.EnumTypes
{
	/// <summary>
	/// This enum is replaced by the PrepareManager in our new architecture.
	/// </summary>
    public enum PrepareResult
    {
        /// <summary>
        /// Success is 0, the default; every later member is a failure or cancellation, so an unset
        /// result reads as Success.
        /// </summary>
        Success,
        SelectAndBondFailed,
        ReadingConfigurationFailed,
        UndefinedError,
        AndroidRandomAddressIssueOccurred,
        CancelledPerUserRequest,
        HearingAidNotConnected,
        ValidatingAuralityFailed,
        WritingAcousticAddressFailed,
        ReadingOrParsingActiveProgramInfoFailed,
        BluetoothNotSwitchedOn
    }
}
