/*
 * Derives a hardware platform for each side from the major GATT version and caches it.
 * GetPlatformAsync returns the cached value unless it is Unknown; otherwise it asks the hearing
 * system's GATT version manager, maps the major number, then stores and logs the result. Unknown
 * also serves as "not determined", so a failed or unmapped lookup is retried on the next call. A
 * cached platform is not cleared here when a side disconnects.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;

namespace BleWrapper.Core.Internals.Manager.VersionManager
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
	internal class BlePlatformManager : IBlePlatformManager
	{
		internal IBleHearingSystemInternal HearingSystem { get; }
		/// <summary>
		/// Unknown is the "not yet determined" marker that GetPlatformAsync tests for.
		/// </summary>
		private Platform _platformLeft = Platform.Unknown;
		private Platform _platformRight = Platform.Unknown;

		public BlePlatformManager(IBleHearingSystemInternal hearingSystem)
		{
			HearingSystem = hearingSystem;
		}

		public async ValueTask<Platform> GetPlatformAsync(Side side, CancellationToken cancellationToken)
		{
			if (GetPlatform(side) != Platform.Unknown)
			{
				return GetPlatform(side);
			}

			var platform = await ReadPlatformAsync(side, cancellationToken).ConfigureAwait(false);
			SetPlatform(side, platform);
			return platform;
		}

		private async Task<Platform> ReadPlatformAsync(Side side, CancellationToken cancellationToken)
		{
			try
			{
				var gattVersion = await HearingSystem.GattVersionManager.GetGattVersionAsync(side, cancellationToken).ConfigureAwait(false);
				// Major 5–7 gives Nucleus, 8–9 gives Artemis, 10 and above gives Sirius; for
				// example 9.2 gives Artemis and 4.1 gives Unknown.
				if (gattVersion.Major >= 5 && gattVersion.Major < 8)
				{
					return Platform.Nucleus;
				}

				if (gattVersion.Major >= 8 && gattVersion.Major < 10)
				{
					return Platform.Artemis;
				}

				if (gattVersion.Major >= 10)
				{
					return Platform.Sirius;
				}

				Log.Error($"We cannot know the Platform for Gatt Version {gattVersion}", "");
				return Platform.Unknown;
			}
			catch (Exception ex)
			{
				Log.Exception(ex, null, default(LogChannels), HearingSystem.ToString(side));
				return Platform.Unknown;
			}
		}

		internal Platform GetPlatform(Side side)
		{
			switch (side)
			{
				case Side.Left:
					return _platformLeft;
				case Side.Right:
					return _platformRight;
				default:
					throw new InvalidSideException(side);
			}
		}

		internal void SetPlatform(Side side, Platform value)
		{
			switch (side)
			{
				case Side.Left:
					_platformLeft = value;
					break;
				case Side.Right:
					_platformRight = value;
					break;
			}

			// Also logs when the value is Unknown, which happens after every failed or unmapped
			// read.
			Log.Message($"{side} Platform is set to {value}.", HearingSystem.ToString(side));
		}
	}
}
