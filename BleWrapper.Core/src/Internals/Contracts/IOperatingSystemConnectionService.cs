using Plugin.BLE.Abstractions.EventArgs;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace BleWrapper.Core.Internals.Contracts
{
	/// <summary>
	/// Platform-specific connection handling; members may be no-ops where a platform lacks the
	/// feature.
	/// </summary>
	interface IOperatingSystemConnectionService
	{
		/// <summary>
		/// Currently supported on Android. 
		/// </summary>
		bool SupportsAutoConnect { get; set; }

		/// <summary>
		/// Used when auto connect is unavailable or off.
		/// </summary>
		Task ConnectManuallyAsync(IBleDevice bleDevice, CancellationToken cancellationToken);

		/// <summary>
		/// Keyed by device id rather than device object, so it can wait while the device is
		/// reconnecting.
		/// </summary>
		Task WaitForHearingAidProfileToBeReconnected(Guid id, CancellationToken cancellationToken);

		void CloseGatt(IBleDevice bleDevice);

		void AddErrorDescription(DeviceErrorEventArgs errorEventArgs);

		Task<bool> RequestMtuAsync(IBleDevice bleDevice, CancellationToken cancellationToken);

		/// <summary>
		/// This method differs from the others as it should not block the code (fire and forget)
		/// because service discovery errors on ASH side take a lot of time (Plugin.BLE)
		/// 	at Plugin.BLE.Android.Device.AdapterBridge.OnServicesDiscovered (object sender, Plugin.BLE.Abstractions.EventArgs.ConnectionStateChangedEventArgs e)
		/// 	at Plugin.BLE.Abstractions.TaskBuilder.Invoke (System.Object sender, Plugin.BLE.Abstractions.EventArgs.ConnectionStateChangedEventArgs e) [0x00018] in <35b786eaff5d4825af02c9c744740ed9>:0
		/// 	at Android.Bluetooth.BluetoothGatt.DiscoverServices ()
		/// </summary>
		void ForceDisconnect(IBleDevice bleDevice);

		/// <summary>
		/// Must be awaited, unlike ForceDisconnect.
		/// </summary>
		Task WorkaroundAshBondingIssue(IBleDevice bleDevice);
	}
}
