/*
 * Prepare outcomes are numbered from Success (0) to BluetoothNotSwitchedOn (10), so a default
 * value reads as Success.
 */
namespace BleWrapper.Core.Models
{
	public enum PrepareResult
	{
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
