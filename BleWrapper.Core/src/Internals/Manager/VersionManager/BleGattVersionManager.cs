/*
 * Caches one GATT version per hearing-aid side, reads it from the device's BLE services the first
 * time it is asked for, and clears it when that side disconnects. GetGattVersionAsync returns the
 * stored value for the side, or runs the converter over the services against a cancellation and
 * timeout task, then stores the result and raises GattVersionChanged. The constructor subscribes
 * to connection-state events for each side present at that moment. A Disconnected event resets the
 * cache to null, so the next request reads from the device again.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattServices.DeviceInformation;
using BleWrapper.Core.Models;

namespace BleWrapper.Core.Internals.Manager.VersionManager
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
	internal class BleGattVersionManager : IBleGattVersionManager
	{
		public event EventHandler<VersionArgs> GattVersionChanged;
		private readonly IBleHearingSystemInternal _hearingSystem;
		private readonly IGattVersionConverter _gattVersionConverter;
		private readonly ITaskHelper _taskHelper;
		/// <summary>
		/// Null means the side has not been read yet or was cleared on disconnect. It is read and
		/// written only through GetVersion and SetVersion.
		/// </summary>
		private Version _gattVersionLeft;
		private Version _gattVersionRight;

		public BleGattVersionManager(IBleHearingSystemInternal hearingSystem, IGattVersionConverter gattVersionConverter,
			ITaskHelper taskHelper)
		{
			_gattVersionConverter = gattVersionConverter;
			_hearingSystem = hearingSystem;
			_taskHelper = taskHelper;
			// Only sides present at construction get a handler, so a side added later keeps its
			// cached version across disconnects.
			if (_hearingSystem.HasLeft())
			{
				_hearingSystem.Left.ConnectionStateChanged += OnConnectionStateChangedLeft;
			}

			if (_hearingSystem.HasRight())
			{
				_hearingSystem.Right.ConnectionStateChanged += OnConnectionStateChangedRight;
			}
		}

		public async ValueTask<Version> GetGattVersionAsync(Side side, CancellationToken cancellationToken)
		{
			if (GetVersion(side) != null)
			{
				return GetVersion(side);
			}

			// A null cache entry always leads to a fresh device read; a read that fails or is
			// cancelled throws before anything is stored.
			var version = await ReadGattVersionAsync(side, cancellationToken).ConfigureAwait(false);
			SetVersion(side, version);
			return version;
		}

		private async Task<Version> ReadGattVersionAsync(Side side, CancellationToken cancellationToken)
		{
			// Starts as the default registration so the finally block can dispose it even when
			// RegisterCancellation throws; disposing a default registration does nothing.
			var cancellationTokenRegistration = new CancellationTokenRegistration();
			var bleHearingAidInternal = _hearingSystem.GetHearingAidInternal(side);
			try
			{
				var tcsTimeout = new TaskCompletionSource<Version>();
				// The completion source is handed to the helper with the caller's token and
				// Options.GattVersionTimeout, and WhenAny awaits it alongside the converter's read
				// of the service list.
				cancellationTokenRegistration = _taskHelper.RegisterCancellation(tcsTimeout, cancellationToken, Options.GattVersionTimeout, nameof(ReadGattVersionAsync));
				return await _taskHelper.WhenAny(_gattVersionConverter.ToGattVersion(bleHearingAidInternal.BleDevice.Services), tcsTimeout).ConfigureAwait(false);
			}
			finally
			{
				// Removes the cancellation callback once the read has ended, whether it finished
				// or threw, so a later cancellation of the token no longer reaches this completion
				// source.
				cancellationTokenRegistration.Dispose();
			}
		}

		internal Version GetVersion(Side side)
		{
			switch (side)
			{
				case Side.Left:
					return _gattVersionLeft;
				case Side.Right:
					return _gattVersionRight;
				default:
					throw new InvalidSideException(side);
			}
		}

		internal void SetVersion(Side side, Version value)
		{
			switch (side)
			{
				case Side.Left:
					_gattVersionLeft = value;
					break;
				case Side.Right:
					_gattVersionRight = value;
					break;
			}

			// Clearing is silent, with no log and no event, so GattVersionChanged subscribers only
			// ever receive non-null versions.
			if (value == null)
			{
				return;
			}
			Log.Message($"{side} Gatt Version is set to {value}.", _hearingSystem.ToString(side));
			GattVersionChanged?.Invoke(this, new VersionArgs(value, side));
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
			// Any state other than Disconnected leaves the cached version in place.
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
