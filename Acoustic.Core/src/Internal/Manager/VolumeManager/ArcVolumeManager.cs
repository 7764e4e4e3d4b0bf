/*
 * Controls the main volume and mute state and reports the volume settings of each hearing aid. A
 * volume write turns the mute state and the position into a short tone list sent to one side, or
 * to every listed aid in parallel. The settings queries read the cached Configuration, while the
 * maximum position and the explicit-mute check ask DeviceInformationManager for the platform and
 * firmware and hand them to VolumeHelper.
 */
namespace Acoustic.Core.Internal.Manager.VolumeManager
{
	using System;
	using System.Threading;
	using System.Collections.Generic;
	using System.Linq;
	using System.Threading.Tasks;
	using Acoustic.Core.BusinessLayer.Contracts;
	using Acoustic.Core.BusinessLayer.Exceptions;
	using Acoustic.Core.Internal.Contracts;
	using Foundation.Core.BusinessLayer.DataStructures;
	using Foundation.Core.BusinessLayer.DataStructures.Configuration;
	using Foundation.Core.BusinessLayer.Domain;
	using Foundation.Core.BusinessLayer.Logger;
	using Foundation.Core.BusinessLayer.Utilities.Volume;
	using Foundation.Core.Models;

	/// <summary>
	/// Volume manager which is responsible to control the volume and mute state.
	/// </summary>
	internal class ArcVolumeManager : IArcVolumeManagerInternal, IArcVolumeManager
	{
		private IArcHearingSystemInternal HearingSystem { get; }

		internal ArcVolumeManager(IArcHearingSystemInternal hearingSystem)
		{
			this.HearingSystem = hearingSystem;
		}

		public async Task<bool> WriteVolumeAsync(
			Volume volume,
			CancellationToken cancellationToken,
			ReceiverSide receiverSide)
		{
			// Left and Right write one aid and Both writes every listed aid. Any other value
			// throws InvalidReceiverSideException.
			switch (receiverSide)
			{
				case ReceiverSide.Left:
					return await this.WriteVolumeAsync(
						volume,
						Side.Left,
						cancellationToken);

				case ReceiverSide.Right:
					return await this.WriteVolumeAsync(
						volume,
						Side.Right,
						cancellationToken);

				case ReceiverSide.Both:
					return await this.WriteVolumeAsync(volume, cancellationToken);

				default:
					throw new InvalidReceiverSideException(receiverSide);
			}
		}

		public async Task<bool> WriteVolumeAsync(Volume volume, CancellationToken cancellationToken)
		{
			// ToList starts each write once. The result is true only when every aid succeeds, and
			// true for an empty list. A faulted write surfaces as an exception from the await.
			var tasks = this.HearingSystem.HearingAids.Select(hearingAid => this.WriteVolumeAsync(volume, hearingAid.Side, cancellationToken)).ToList();

			await Task.WhenAll(tasks);

			return tasks.All(x => x.Result);
		}

		public ValueTask<VolumeControlStepSize> GetVolumeControlStepSizeAsync(
			Side side,
			CancellationToken cancellationToken)
		{
			// A missing configuration yields Unknown. Otherwise raw values 0 to 4 map in order to
			// Micro, Small, Default, Large and Giant, and any other value gives Unknown.
			var configuration = this.HearingSystem.GetHearingAid(side).Configuration;
			if (configuration == null)
			{
				return new ValueTask<VolumeControlStepSize>(VolumeControlStepSize.Unknown);
			}

			var valueAsProperty = configuration.VcStepSize;

			Log.Message($"Volume step size value is {valueAsProperty}.", this.HearingSystem.ToString(side));

			switch (configuration.VcStepSize)
			{
				case 0:
					return new ValueTask<VolumeControlStepSize>(VolumeControlStepSize.Micro);

				case 1:
					return new ValueTask<VolumeControlStepSize>(VolumeControlStepSize.Small);

				case 2:
					return new ValueTask<VolumeControlStepSize>(VolumeControlStepSize.Default);

				case 3:
					return new ValueTask<VolumeControlStepSize>(VolumeControlStepSize.Large);

				case 4:
					return new ValueTask<VolumeControlStepSize>(VolumeControlStepSize.Giant);

				default:
					return new ValueTask<VolumeControlStepSize>(VolumeControlStepSize.Unknown);
			}
		}

		public ValueTask<bool> IsVolumeDecoupledAsync(
			Side side,
			CancellationToken cancellationToken)
		{
			var configuration = this.HearingSystem.GetHearingAid(side).Configuration;
			if (configuration == null)
			{
				Log.Warning("Configuration is not known.", string.Empty);
				return new ValueTask<bool>(false);
			}

			var valueAsProperty = configuration.VolumeControlDecoupled;

			Log.Message("Volume is " + (valueAsProperty ? string.Empty : "not") + " decoupled .", this.HearingSystem.ToString(side));

			return new ValueTask<bool>(valueAsProperty);
		}

		public ValueTask<bool> IsVolumeControlAvailableAsync(
			Side side,
			ProgramId programId,
			CancellationToken cancellationToken)
		{
			// The order matters. An unknown id throws first, a missing configuration then returns
			// false, and an id the configuration lacks throws before the list is indexed by its
			// numeric value.
			if (programId == ProgramId.Unknown)
			{
				throw new InvalidValueException("Cannot get the information for unknown program Id.");
			}

			var configuration = this.HearingSystem.GetHearingAid(side).Configuration;

			if (configuration == null)
			{
				Log.Warning("Configuration is not known.", string.Empty);
				return new ValueTask<bool>(false);
			}

			if (!configuration.HasProgram(programId))
			{
				throw new InvalidValueException($"Number of programs is {configuration.Programs.Count} but request id was {programId}");
			}

			var valueAsProperty = configuration.Programs[(int)programId].IsVolumeControlAvailable;

			Log.Message($"Volume Control is {(valueAsProperty ? string.Empty : "not")} available for {programId}.", this.HearingSystem.ToString(side));

			return new ValueTask<bool>(valueAsProperty);
		}

		public async ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken)
		{
			// The platform and firmware are fetched one after the other for the same side.
			// VolumeHelper then derives the step count from both.
			var platform = await this.HearingSystem.DeviceInformationManager.GetPlatformAsync(
				side,
				cancellationToken);
			var firmwareVersion = await this.HearingSystem.DeviceInformationManager.GetFirmwareVersionAsync(
				side,
				cancellationToken);

			var maxSteps = VolumeHelper.GetMaxSteps(
				platform,
				firmwareVersion);

			return maxSteps;
		}

		private async Task<bool> WriteVolumeAsync(
			Volume volume,
			Side side,
			CancellationToken cancellationToken)
		{
			cancellationToken.ThrowIfCancellationRequested();

			var hearingAid = this.HearingSystem.GetHearingAid(side);

			var tones = new List<byte>();

			// Muting during a program change sends only tone 90 and leaves the position out.
			// Explicit mute sends 90 followed by the position tone. Otherwise only the position
			// tone is sent. For example, position 10 gives [26] unmuted, [90, 26] explicitly
			// muted, and [90] during a program change.
			if (volume.ReceiverState == ReceiverMute.MuteDuringProgramChange)
			{
				tones.Add(90);
			}
			else
			{
				if (volume.ReceiverState == ReceiverMute.ExplicitlyMuted)
				{
					tones.Add(90);
				}

				// The position tone is 16 plus the position. The byte cast keeps only the low
				// eight bits of the sum.
				tones.Add((byte)(16 + volume.Position));
			}

			return await hearingAid.WriteTonesAsync(tones, cancellationToken);
		}

		async Task<bool> IArcVolumeManagerInternal.RequiresExplicitlyMutedAsync(Side side, CancellationToken cancellationToken)
		{
			var platform = await this.HearingSystem.DeviceInformationManager.GetPlatformAsync(
				side,
				cancellationToken);

			// The Kea platform never needs an explicit mute, so the firmware version is not
			// fetched for it. Every other platform is decided by VolumeHelper from the platform
			// and firmware.
			if (platform == Platform.Kea)
			{
				return false;
			}

			var firmware = await this.HearingSystem.DeviceInformationManager.GetFirmwareVersionAsync(
				side,
				cancellationToken);

			return VolumeHelper.RequiresExplicitMuteChange(platform, firmware);
		}
	}
}
