/*
 * Keeps the selected hearing system in two forms, a Bluetooth one and an acoustic one, and answers
 * side and connection queries from whichever is present, preferring Bluetooth. Selecting a
 * Bluetooth system first collects per-side GUIDs and serial numbers and sends the serial numbers
 * to the tracker. It then replaces any different current system, loads the matching acoustic
 * system from the factory using the same GUIDs, and selects that as well. Each selection stores
 * its system through the persistence service, and each deselection deletes it there. Both system
 * properties log and raise their changed event only when the reference actually changes.
 */
using Component.HearingAidConnection.Abstractions;

using DRALADEX.Core.Models.DataTracking;
using DRALADEX.Core.Services.HearingSystem;

using WSA.Foundation.Acoustic.Abstractions;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Bluetooth.Abstractions.Models;
using WSA.Foundation.Logger;
using WSA.Foundation.Shared.Abstractions.Models;
using Side = WSA.Foundation.Shared.Abstractions.Models.Side;
using RENBEVIA = WSA;
using IHearingSystem = WSA.Foundation.Acoustic.Abstractions.IHearingSystem;
using ConnectionStatus = BleWrapper.Core.Models.ConnectionStatus;



namespace DRALADEX.Core.RemoteControl.HearingSystemProvider;

public class HearingSystemProvider : IHearingSystemProvider, IArcHearingSystemProvider, IBleHearingSystemProvider
{
	private const string Header = "[HearingSystemProvider]";
	private readonly IHearingSystemFactory _arcHearingSystemFactory;
	private readonly IHearingSystemPersistenceService _hearingSystemPersistenceService;
	private readonly IAppCenterTracker _appCenterTracker;
	/// <summary>
	/// Backing fields for the two system properties; null means no system of that kind is selected.
	/// </summary>
	private IHearingSystem? _arcHearingSystem;
	private RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem? _bleHearingSystem;

	public bool AcousticAvailable => ArcHearingSystem != null;

	public IHearingSystem? ArcHearingSystem
	{
		get => _arcHearingSystem;
		private set
		{
			// Setting the same instance again returns early with no log and no event; listeners
			// get both the old and new values.
			if (_arcHearingSystem == value)
			{
				return;
			}

			IHearingSystem? oldValue = _arcHearingSystem;
			_arcHearingSystem = value;
			Log.Message($"{Header} Acoustic Hearing System changed from {(oldValue == null ? "null" : oldValue.ToString())} to {(_arcHearingSystem == null ? "null" : _arcHearingSystem.ToString())}");
			ArcHearingSystemChanged?.Invoke(this, new ArcHearingSystemChangedEventArgs(oldValue, value));
		}
	}

	public event EventHandler<ArcHearingSystemChangedEventArgs>? ArcHearingSystemChanged;

	public RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem? BleHearingSystem
	{
		get => _bleHearingSystem;
		private set
		{
			if (_bleHearingSystem == value)
			{
				return;
			}

			RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem? oldValue = _bleHearingSystem;
			_bleHearingSystem = value;
			Log.Message($"{Header} Bluetooth Hearing System changed from {(oldValue == null ? "null" : oldValue.ToString())} to {(_bleHearingSystem == null ? "null" : _bleHearingSystem.ToString())}");
			BleHearingSystemChanged?.Invoke(this, new BleHearingSystemChangedEventArgs(oldValue, value));
		}
	}

	public event EventHandler<BleHearingSystemChangedEventArgs>? BleHearingSystemChanged;

	public bool BluetoothAvailable => BleHearingSystem != null;

	/// <summary>
	/// True when an acoustic system exists but no Bluetooth one, such as after a Bluetooth-only
	/// deselect.
	/// </summary>
	public bool IsAcousticOnly => AcousticAvailable && !BluetoothAvailable;

	public bool IsBinaural
	{
		get
		{
			// Bluetooth takes precedence: when it exists its side count decides, even if the
			// acoustic system would disagree.
			if (BluetoothAvailable)
			{
				return BleHearingSystem!.Sides.Count() == 2;
			}

			// With no acoustic system the && short-circuits to false, so the null-forgiving access
			// is never reached.
			return AcousticAvailable && ArcHearingSystem!.Sides.Count() == 2;
		}
	}

	public bool IsEmpty => !BluetoothAvailable && !AcousticAvailable;

	public bool IsMonaural
	{
		get
		{
			if (BluetoothAvailable)
			{
				return BleHearingSystem!.Sides.Count() == 1;
			}

			return AcousticAvailable && ArcHearingSystem!.Sides.Count() == 1;
		}
	}

	public Side MasterSide
	{
		get
		{
			if (BluetoothAvailable)
			{
				return BleHearingSystem!.MasterSide;
			}

			if (AcousticAvailable)
			{
				return ArcHearingSystem!.MasterSide;
			}

			// With neither system selected there is no master side.
			return Side.None;
		}
	}

	public IEnumerable<Side> Sides
	{
		get
		{
			if (BluetoothAvailable)
			{
				return BleHearingSystem!.Sides;
			}

			if (AcousticAvailable)
			{
				return ArcHearingSystem!.Sides;
			}

			// A new empty list rather than null, so callers can enumerate without checking.
			return new List<Side>();
		}
	}

	public Side SlaveSide
	{
		get
		{
			// A one-sided system has no second side; otherwise the slave is the opposite of the
			// master: a Left master gives Right, and any other master value gives Left.
			if (IsMonaural)
			{
				return Side.None;
			}

			if (BluetoothAvailable)
			{
				return BleHearingSystem!.MasterSide == Side.Left ? Side.Right : Side.Left;
			}

			if (AcousticAvailable)
			{
				return ArcHearingSystem!.MasterSide == Side.Left ? Side.Right : Side.Left;
			}

			return Side.None;
		}
	}

	public HearingSystemProvider(IHearingSystemFactory arcHearingSystemFactory, IHearingSystemPersistenceService hearingSystemPersistenceService, IAppCenterTracker appCenterTracker)
	{
		_arcHearingSystemFactory = arcHearingSystemFactory;
		_hearingSystemPersistenceService = hearingSystemPersistenceService;
		_appCenterTracker = appCenterTracker;
	}

	public bool BluetoothConnected(Side side)
	{
		if (!BluetoothAvailable)
		{
			return false;
		}

		// Reads only the Bluetooth device state, so an acoustic-only setup always reports false.
		return BleHearingSystem!.DeviceState().GetConnectionStatus(side) == ConnectionStatus.Connected;
	}

	public bool BluetoothConnected()
	{
		if (!BluetoothAvailable)
		{
			return false;
		}

		// True only if every side reports Connected; an empty Sides collection makes All return
		// true.
		return BleHearingSystem!.Sides.All(side => BleHearingSystem.DeviceState().GetConnectionStatus(side) == ConnectionStatus.Connected);
	}

	public async Task DeselectAsync(CancellationToken cancellationToken)
	{
		// Bluetooth is cleared before acoustic; each step is skipped with a log if its system is
		// null.
		await DeselectBluetoothHearingSystem(cancellationToken);
		await DeselectAcousticHearingSystem(cancellationToken);
	}

	private async Task DeselectAcousticHearingSystem(CancellationToken cancellationToken)
	{
		if (ArcHearingSystem == null)
		{
			Log.Message($"{Header} Acoustic Hearing System is null - nothing to deselect.");
		}
		else
		{
			Log.Message($"{Header} De-selecting Acoustic Hearing System.");
			// The property is cleared only after the device deselect and persistence delete
			// finish; if DeselectAsync throws, the system stays selected.
			await ArcHearingSystem.DeselectAsync(cancellationToken);
			_hearingSystemPersistenceService.DeleteAcousticHearingSystem();
			ArcHearingSystem = null;
		}
	}

	public async Task DeselectBluetoothHearingSystem(CancellationToken cancellationToken)
	{
		if (BleHearingSystem == null)
		{
			Log.Message($"{Header} Bluetooth Hearing System is null - nothing to deselect.");
		}
		else
		{
			Log.Message($"{Header} De-selecting Bluetooth Hearing System.");
			await BleHearingSystem.DeselectAsync(cancellationToken);
			_hearingSystemPersistenceService.DeleteBluetoothHearingSystem();
			BleHearingSystem = null;
		}
	}

	public bool HasSide(Side side)
	{
		if (BluetoothAvailable)
		{
			return BleHearingSystem!.HasSide(side);
		}

		return AcousticAvailable && ArcHearingSystem!.HasSide(side);
	}

	public async Task<bool> SelectAsync(RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem bleHearingSystem, CancellationToken cancellationToken)
	{
		Log.Message($"{Header} Selecting Bluetooth HearingSystem.");

		// Maps each side to its discovery GUID; Dictionary.Add throws if a side appears twice.
		Dictionary<Side, Guid> hearingAids = new Dictionary<Side, Guid>();
		var serialNumbers = new Dictionary<string, string>();

		foreach (Side side in bleHearingSystem.Sides)
		{
			hearingAids.Add(side, bleHearingSystem.DiscoveryInformation().GetGuid(side));
			var serialNumber = bleHearingSystem.DiscoveryInformation().GetSerialNumber(side);
			// Serial numbers are keyed by the side's name, for example "Left", for the tracking
			// event.
			serialNumbers.Add(side.ToString(), serialNumber);
		}

		// Track serial numbers
		_appCenterTracker.TrackEvents(DataTrackingEventType.SerialNumber, serialNumbers);

		if (BleHearingSystem != null)
		{
			// Equal means the current system has the same GUID for every side of the new one; only
			// the new system's sides are compared, and the call returns true without selecting
			// again.
			if (IsEqualToBluetoothHearingSystem(hearingAids))
			{
				Log.Message($"{Header} Select Bluetooth HearingSystem returned due to them being equal.");
				return true;
			}

			Log.Warning($"{Header} There is already a Bluetooth HearingSystem. Deselecting it and selecting the new one.");
			await DeselectBluetoothHearingSystem(cancellationToken);
		}

		bool result = await bleHearingSystem.SelectAsync(cancellationToken);
		// A previous system was already deselected above, so a failed select leaves no Bluetooth
		// system and returns false.
		if (result)
		{
			// The Bluetooth property is set, raising its event, before the acoustic system is
			// loaded, persisted and selected, so listeners briefly see Bluetooth without the
			// matching acoustic system.
			BleHearingSystem = bleHearingSystem;
			IHearingSystem arcHearingSystem = await _arcHearingSystemFactory.LoadAsync(hearingAids, cancellationToken);
			_hearingSystemPersistenceService.StoreBluetoothHearingSystem(bleHearingSystem);
			await SelectAsync(arcHearingSystem, cancellationToken);
		}

		Log.Message($"{Header} Bluetooth Hearing System " + (result ? "selected" : "failed to select.") + ".", $"{bleHearingSystem}");
		return result;
	}

	private bool IsEqualToAcousticHearingSystem(Dictionary<Side, Guid> hearingAids)
	{
		// No current acoustic system means no match, so the caller goes on to select.
		if (ArcHearingSystem == null)
		{
			return false;
		}

		return hearingAids.All(ha => ArcHearingSystem.DeviceInformation().GetGuid(ha.Key).Equals(ha.Value)); // If there is a deviation in e.g. GUID return false
	}

	/// <summary>
	/// Dereferences BleHearingSystem without a check; callers must make sure it is set, as
	/// SelectAsync does before calling.
	/// </summary>
	private bool IsEqualToBluetoothHearingSystem(Dictionary<Side, Guid> hearingAids) => hearingAids.All(ha => BleHearingSystem!.DiscoveryInformation().GetGuid(ha.Key).Equals(ha.Value)); // If there is a deviation in e.g. GUID return false

	public async Task SelectAsync(IHearingSystem arcHearingSystem, CancellationToken cancellationToken)
	{
		try
		{
			Log.Message($"{Header} Selecting Acoustic HearingSystem.");

			// The comparison runs only when something is already selected; here GUIDs come from
			// DeviceInformation, not DiscoveryInformation as on the Bluetooth side.
			if (ArcHearingSystem != null)
			{
				var hearingAids = new Dictionary<Side, Guid>();

				foreach (Side side in arcHearingSystem.Sides)
				{
					hearingAids.Add(side, arcHearingSystem.DeviceInformation().GetGuid(side));
				}

				if (IsEqualToAcousticHearingSystem(hearingAids))
				{
					Log.Message($"{Header} Select Acoustic HearingSystem returned due to them being equal.");
					return;
				}

				// there already exists a hearing system with this/these side(s)
				Log.Warning($"{Header} There is already a Acoustic HearingSystem. Deselecting it and selecting the new one.");
				await DeselectAcousticHearingSystem(cancellationToken);
			}

			bool result = await arcHearingSystem.SelectAsync(cancellationToken);
			Log.Message($"{Header} Acoustic Hearing System " + (result ? "selected" : "failed to select.") + ".", $"{arcHearingSystem}");

			// The select result is only logged: the system is assigned and persisted whether or
			// not its own selection returned true.
			ArcHearingSystem = arcHearingSystem;
			_hearingSystemPersistenceService.StoreAcousticHearingSystem(ArcHearingSystem);
		}
		catch (Exception e)
		{
			// Logs and rethrows, so callers still see the exception; steps done before the failure
			// are not undone.
			Log.Exception(e);
			throw;
		}
	}

	/// <summary>
	/// Uses the Bluetooth system's text for the side when present, otherwise the acoustic one's,
	/// otherwise an empty string.
	/// </summary>
	public string ToString(Side side)
	{
		if (BluetoothAvailable)
		{
			return BleHearingSystem!.ToString(side);
		}

		if (AcousticAvailable)
		{
			return ArcHearingSystem!.ToString(side);
		}

		return string.Empty;
	}
}
