/*
 * Reports whether the hearing system is set up as CROS or BiCROS. It asks the master side over BLE
 * when Bluetooth is connected, and otherwise over the acoustic channel.
 */
using System.Threading.Tasks;

using Component.HearingAidConnection.Abstractions;

using WSA.Foundation.Logger;

using static WSA.Foundation.Acoustic.Abstractions.HearingSystemExtensions;
using static WSA.Foundation.Bluetooth.Abstractions.HearingSystemExtensions;

namespace DRALADEX.Core.Services.HearingSystem;

public class HearingSystemSettingsService : IHearingSystemSettingsService
{
	private readonly IHearingSystemProvider _hearingSystemProvider;

	public HearingSystemSettingsService(IHearingSystemProvider hearingSystemProvider)
	{
		_hearingSystemProvider = hearingSystemProvider;
	}

	public async Task<bool> IsCrosBiCrosHI()
	{
		var isBiCros = false;
		var isCros = false;

		// BLE takes priority. If neither BLE nor acoustic is available, both flags stay false and
		// the result is false.
		if (_hearingSystemProvider.BluetoothConnected(_hearingSystemProvider.MasterSide))
		{
			isCros = await _hearingSystemProvider.BleHearingSystem.CrosVolume().IsCrosAsync(_hearingSystemProvider.MasterSide);
			isBiCros = await _hearingSystemProvider.BleHearingSystem.CrosVolume().IsBiCrosAsync(_hearingSystemProvider.MasterSide);
		}
		else if (_hearingSystemProvider.AcousticAvailable)
		{
			isCros = await _hearingSystemProvider.ArcHearingSystem.CrosVolume().IsCrosAsync(_hearingSystemProvider.MasterSide);
			isBiCros = await _hearingSystemProvider.ArcHearingSystem.CrosVolume().IsBiCrosAsync(_hearingSystemProvider.MasterSide);
		}

		Log.Message($"Side {_hearingSystemProvider.MasterSide} " +
					$"IsBiCros {isBiCros} and IsCros {isCros}");

		// Returns true when either check succeeds; both are queried one after the other and logged
		// first.
		return isBiCros || isCros;
	}
}
