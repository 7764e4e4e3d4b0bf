/*
 * Queries and switches the call-control indicator of the Bluetooth hearing system held by the
 * provider. Each method first checks that every Bluetooth side reports connected and throws
 * BluetoothNotConnectedException otherwise. It then logs the result and returns it. Support and
 * enabled state are read from the master side only, while enabling and disabling target both
 * receivers.
 */
using Microsoft.Extensions.Logging;

using DRALADEX.Core.Exceptions;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using RENBEVIA = WSA;
using IHearingSystemProvider = Component.HearingAidConnection.Abstractions.IHearingSystemProvider;



namespace DRALADEX.Core.Services.CallControl;

public class SoundFeedbackService : ISoundFeedbackService
{
	private const string LogHeader = "SoundFeedbackService";
	private const string ExceptionMsg = "Operation cannot be performed without Bluetooth connected";

	private readonly IHearingSystemProvider _hearingSystemProvider;
	private readonly ILogger _logger;

	/// <summary>
	/// Evaluated on every access, so each call checks the current connection state of all sides.
	/// </summary>
	private bool BluetoothConnected { get { return _hearingSystemProvider.BluetoothConnected(); } }

	public SoundFeedbackService(IHearingSystemProvider hearingSystemProvider, ILogger logger)
	{
		_hearingSystemProvider = hearingSystemProvider;
		_logger = logger;
	}

	public async Task<bool> IsSupportedAsync()
	{
		if (!BluetoothConnected)
		{
			throw new BluetoothNotConnectedException(ExceptionMsg);
		}

		// In HearingSystemProvider a passed connection check implies a Bluetooth system exists,
		// which is why BleHearingSystem is used without a null check.
		var callControlIndicator = _hearingSystemProvider.BleHearingSystem.CallControlIndicator();
		var side = _hearingSystemProvider.MasterSide;
		// Only the master side is queried, so a different answer from the other side is not seen.
		var isCallIndicatorSupported = await callControlIndicator.IsSupportedAsync(side);
		_logger.LogInformation($"{LogHeader}: IsSupportedAsync(), " + $"isCallIndicatorSupported: {isCallIndicatorSupported} with side {side}");
		return isCallIndicatorSupported;
	}

	public async Task<bool> IsEnabledAsync()
	{
		if (!BluetoothConnected)
		{
			throw new BluetoothNotConnectedException(ExceptionMsg);
		}

		var side = _hearingSystemProvider.MasterSide;
		var isCallIndicatorEnabled = await _hearingSystemProvider.BleHearingSystem.CallControlIndicator().IsEnabledAsync(side);
		_logger.LogInformation($"{LogHeader}: IsEnabledAsync()," + $" isEnabled: {isCallIndicatorEnabled} with side {side}");
		return isCallIndicatorEnabled;
	}

	public async Task<bool> EnableAsync()
	{
		if (!BluetoothConnected)
		{
			throw new BluetoothNotConnectedException(ExceptionMsg);
		}


		// Sent to both receivers at once, unlike the reads above; the returned flag is the
		// indicator's own result, not a follow-up IsEnabledAsync read.
		var isCallIndicatorEnabled = await _hearingSystemProvider.BleHearingSystem.CallControlIndicator().EnableAsync(RENBEVIA.Foundation.Shared.Abstractions.Models.ReceiverSide.Both);
		_logger.LogInformation($"{LogHeader}: EnableAsync()," + $" callIndicatorEnabled: {isCallIndicatorEnabled} with side {RENBEVIA.Foundation.Shared.Abstractions.Models.ReceiverSide.Both}");
		return isCallIndicatorEnabled;
	}

	public async Task<bool> DisableAsync()
	{

		if (!BluetoothConnected)
		{
			throw new BluetoothNotConnectedException(ExceptionMsg);
		}

		// Mirrors EnableAsync for both receivers; true reports the disable request's outcome as
		// given by the indicator.
		var isCallIndicatorDisabled = await _hearingSystemProvider.BleHearingSystem.CallControlIndicator().DisableAsync(RENBEVIA.Foundation.Shared.Abstractions.Models.ReceiverSide.Both);
		_logger.LogInformation($"{LogHeader}: DisableAsync()," + $" callIndicatorDisabled: {isCallIndicatorDisabled} with side {RENBEVIA.Foundation.Shared.Abstractions.Models.ReceiverSide.Both}");
		return isCallIndicatorDisabled;
	}
}
