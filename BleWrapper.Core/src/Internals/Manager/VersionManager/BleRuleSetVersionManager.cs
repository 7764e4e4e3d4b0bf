/*
 * Caches the rule set version for each side that supports the FAPI protocol.
 * GetRuleSetVersionAsync first rejects sides without FAPI support, then returns the cached value
 * or reads it. When the GATT major version is 11 or above, the read awaits the firmware version
 * read and returns whatever that call has left in this cache, which stays null unless SetVersion
 * was called meanwhile. Below 11, the read uses the FAPI command protocol. The public SetVersion
 * lets other code store a value, and a Disconnected event clears the side's entry.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Locator;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattServices.DeviceInformation;
using BleWrapper.Core.Models;
using FapiProtocol.Core.Exceptions;

namespace BleWrapper.Core.Internals.Manager.VersionManager
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
	internal class BleRuleSetVersionManager : IBleRuleSetVersionManagerInternal, IBleRuleSetVersionManager
	{
		public event EventHandler<VersionArgs> RuleSetVersionChanged;
		internal IBleHearingSystemInternal HearingSystem { get; }
		private readonly IFapiCommandProtocol _fapiCommandProtocol;
		private Version _ruleSetVersionLeft;
		private Version _ruleSetVersionRight;

		public BleRuleSetVersionManager(IBleHearingSystemInternal hearingSystem, IFapiCommandProtocol fapiCommandProtocol = null)
		{
			// With no protocol passed in, one is resolved from the service locator once, at
			// construction.
			_fapiCommandProtocol =fapiCommandProtocol ?? BasicLocator.CurrentBasic.Resolve<IFapiCommandProtocol>();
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

		/// <summary>
		/// Only reports FAPI support through the internal protocols manager; nothing is read or
		/// cached.
		/// </summary>
		public bool SupportsRuleSet(Side side)
		{
			return HearingSystem.ProtocolsManagerInternal.SupportsFapiProtocol(side);
		}

		public async ValueTask<Version> GetRuleSetVersionAsync(Side side, CancellationToken cancellationToken)
		{
			// The support check runs before the cache lookup, so an unsupported side throws
			// FapiNotSupportedException even if a version is stored.
			if (!HearingSystem.ProtocolsManager.SupportsFapiProtocol(side))
			{
				throw new FapiNotSupportedException();
			}

			if (GetVersion(side) != null)
			{
				return GetVersion(side);
			}

			var ruleSetVersion = await ReadRuleSetVersionAsync(side, cancellationToken).ConfigureAwait(false);

			// On the FAPI path the read has already stored this value, so it is stored, logged and
			// announced a second time. On the firmware path the value comes from the cache and is
			// stored again.
			SetVersion(side, ruleSetVersion);
			return ruleSetVersion;
		}

		private async Task<Version> ReadRuleSetVersionAsync(Side side, CancellationToken cancellationToken)
		{
			var gattVersion = await HearingSystem.GattVersionManager.GetGattVersionAsync(side, cancellationToken).ConfigureAwait(false);
			// For example, GATT 11.0 takes the firmware path and 10.3 sends the FAPI command.
			if (gattVersion.Major >= 11)
			{
				await HearingSystem.FirmwareVersionManager.GetFirmwareVersionAsync(side, cancellationToken);
				return GetVersion(side);
			}

			var ruleSetVersion = await _fapiCommandProtocol.ReadRuleSetVersionAsync(HearingSystem, side, cancellationToken);
			SetVersion(side, ruleSetVersion);
			return ruleSetVersion;
		}

		internal Version GetVersion(Side side)
		{
			switch (side)
			{
				case Side.Left:
					return _ruleSetVersionLeft;
				case Side.Right:
					return _ruleSetVersionRight;
				default:
					throw new InvalidSideException(side);
			}
		}

		/// <summary>
		/// Public, unlike the setters in the other version managers, so code outside this class can
		/// fill the cache; null clears it without logging or raising an event.
		/// </summary>
		public void SetVersion(Side side, Version value)
		{
			switch (side)
			{
				case Side.Left:
					_ruleSetVersionLeft = value;
					break;
				case Side.Right:
					_ruleSetVersionRight = value;
					break;
			}

			if (value == null)
			{
				return;
			}

			Log.Message($"{side} RuleSet Version is set to {value}.", HearingSystem.ToString(side));
			RuleSetVersionChanged?.Invoke(this, new VersionArgs(value, side));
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
			// Only Disconnected clears the entry; other states keep it.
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
