/*
 * Caches the RF version for each side, reads it on demand from the Software Revision
 * characteristic as UTF-8 text parsed by System.Version, and clears it on disconnect. A cache hit
 * returns the stored value. A miss reads the device, stores the result, logs it and raises
 * RfVersionChanged. The constructor subscribes to connection-state events for each side present at
 * that moment, and a Disconnected event resets that side's entry to null.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.GattServices.DeviceInformation;
using BleWrapper.Core.Models;

namespace BleWrapper.Core.Internals.Manager.VersionManager
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
	internal class BleRfVersionManager : IBleRfVersionManager
	{
		public event EventHandler<VersionArgs> RfVersionChanged;
		private Version _rfVersionLeft;
		private Version _rfVersionRight;
		private Internals.Contracts.IBleHearingSystemInternal HearingSystem { get; }

		public BleRfVersionManager(Internals.Contracts.IBleHearingSystemInternal hearingSystem)
		{
			HearingSystem = hearingSystem;
			if (HearingSystem.HasLeft())
			{
				HearingSystem.Left.ConnectionStateChanged += OnConnectionStateChangedLeft;
			}

			if (HearingSystem.HasRight())
			{
				HearingSystem.Right.ConnectionStateChanged += OnConnectionStateChangedRight;
			}
		}

		public async ValueTask<Version> GetRfVersionAsync(Side side, CancellationToken cancellationToken)
		{
			if (GetVersion(side) != null)
			{
				return GetVersion(side);
			}

			// Any exception from the read or the parse propagates to the caller and leaves the
			// cache null, so the next call reads again.
			var version = await ReadRfRevisionAsync(side, cancellationToken).ConfigureAwait(false);
			SetVersion(side, version);
			return version;
		}

		private async Task<Version> ReadRfRevisionAsync(Side side, CancellationToken token)
		{
			var rfRev = await HearingSystem.GetHearingAidInternal(side).ReadAsync(
				SoftwareRevision.Characteristic, token, nameof(ReadRfRevisionAsync)).ConfigureAwait(false);
			// An empty payload is rejected with InvalidValueException before it reaches the
			// Version constructor.
			if (rfRev.Data.Length == 0)
			{
				throw new InvalidValueException("RF version is empty.");
			}

			// Decodes the whole payload. Version needs two to four numeric parts, for example
			// "1.4.2" gives 1.4.2; any other text makes the constructor throw.
			return new Version(Encoding.UTF8.GetString(rfRev.Data, 0 , rfRev.Data.Length));
		}

		internal Version GetVersion(Side side)
		{
			switch (side)
			{
				case Side.Left:
					return _rfVersionLeft;
				case Side.Right:
					return _rfVersionRight;
				default:
					throw new InvalidSideException(side);
			}
		}

		internal void SetVersion(Side side, Version value)
		{
			switch (side)
			{
				case Side.Left:
					_rfVersionLeft = value;
					break;
				case Side.Right:
					_rfVersionRight = value;
					break;
			}
			// A null value clears the entry without logging or raising RfVersionChanged.
			if (value == null)
			{
				return;
			}
			Log.Message($"{side} RF Version is set to {value}.", HearingSystem.ToString(side));
			RfVersionChanged?.Invoke(this, new VersionArgs(value, side));
		}

		private void OnConnectionStateChangedRight(object sender, ConnectionState e)
		{
			OnConnectionStateChanged(Side.Right, e);
		}

		private void OnConnectionStateChangedLeft(object sender, ConnectionState e)
		{
			OnConnectionStateChanged(Side.Left, e);
		}

		private void OnConnectionStateChanged(Side side, ConnectionState state)
		{
			// Only Disconnected invalidates the cache; connecting or other states keep the stored
			// version.
			if (state != ConnectionState.Disconnected)
			{
				return;
			}

			if (GetVersion(side) != null)
			{
				SetVersion(side, null);
			}
		}
	}
}
