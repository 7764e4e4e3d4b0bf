/*
 * Controls tinnitus volume and reports the tinnitus volume settings of each hearing aid. Volume
 * writes send one tone made from the volume position, to one side or to every listed aid in
 * parallel. The query methods read the aid's cached Configuration without any device round trip.
 * They fall back to Unknown or false when no configuration is known, and they throw for program
 * ids they cannot resolve.
 */
namespace Acoustic.Core.Internal.Manager.TinnitusManager
{
	using System;
	using System.Threading;
	using System.Linq;
	using System.Threading.Tasks;
	using Acoustic.Core.BusinessLayer.Contracts;
	using Acoustic.Core.BusinessLayer.Exceptions;
	using Foundation.Core.BusinessLayer.DataStructures;
	using Foundation.Core.BusinessLayer.DataStructures.Configuration;
	using Foundation.Core.BusinessLayer.Domain;
	using Foundation.Core.BusinessLayer.Logger;
	using Foundation.Core.BusinessLayer.Utilities.Volume;
	using Foundation.Core.Models;

	/// <summary>
	/// Tinnitus manager which is responsible to control the tinnitus volume.
	/// </summary>
	internal class ArcTinnitusManager : IArcTinnitusManager
	{
		private IArcHearingSystem HearingSystem { get; }

		internal ArcTinnitusManager(IArcHearingSystem hearingSystem)
		{
			this.HearingSystem = hearingSystem;
		}

		public async Task<bool> WriteTinnitusVolumeAsync(
			TinnitusVolume tinnitusVolume,
			CancellationToken cancellationToken,
			ReceiverSide receiverSide)
		{
			// Left and Right write one aid. Both fans out over HearingAids, and any other value
			// throws InvalidReceiverSideException.
			switch (receiverSide)
			{
				case ReceiverSide.Left:
					return await this.WriteTinnitusVolumeAsync(
						tinnitusVolume,
						Side.Left,
						cancellationToken);

				case ReceiverSide.Right:
					return await this.WriteTinnitusVolumeAsync(
						tinnitusVolume,
						Side.Right,
						cancellationToken);

				case ReceiverSide.Both:
					return await this.WriteTinnitusVolumeAsync(tinnitusVolume, cancellationToken);

				default:
					throw new InvalidReceiverSideException(receiverSide);
			}
		}

		public async Task<bool> WriteTinnitusVolumeAsync(TinnitusVolume tinnitusVolume, CancellationToken cancellationToken)
		{
			// The list is materialized so each write starts exactly once. The combined result is
			// true only if every aid succeeds, and true if no aids are listed. A faulted write
			// makes the await throw.
			var tasks = this.HearingSystem.HearingAids.Select(hearingAid => this.WriteTinnitusVolumeAsync(tinnitusVolume, hearingAid.Side, cancellationToken)).ToList();

			await Task.WhenAll(tasks);

			return tasks.All(x => x.Result);
		}

		public ValueTask<VolumeControlStepSize> GetTinnitusVolumeControlStepSizAsync(
			Side side,
			CancellationToken cancellationToken)
		{
			// With no configuration the result is Unknown, and nothing is logged, unlike the other
			// queries.
			var configuration = this.HearingSystem.GetHearingAid(side).Configuration;
			if (configuration == null)
			{
				return new ValueTask<VolumeControlStepSize>(VolumeControlStepSize.Unknown);
			}

			var valueAsProperty = configuration.TinnitusVcStepSize;

			Log.Message($"Tinnitus volume step size value is {valueAsProperty}.", this.HearingSystem.ToString(side));

			// Raw values 0 to 4 map in order to Micro, Small, Default, Large and Giant. For
			// example, 3 gives Large, and anything else gives Unknown.
			switch (configuration.TinnitusVcStepSize)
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

		public ValueTask<bool> IsTinnitusVolumeDecoupledAsync(Side side, CancellationToken cancellationToken)
		{
			var configuration = this.HearingSystem.GetHearingAid(side).Configuration;
			if (configuration == null)
			{
				Log.Warning("Configuration is not known.", string.Empty);
				return new ValueTask<bool>(false);
			}

			var valueAsProperty = configuration.TinnitusVolumeControlDecoupled;

			Log.Message("Tinnitus Volume is " + (valueAsProperty ? string.Empty : "not") + " decoupled .", this.HearingSystem.ToString(side));

			return new ValueTask<bool>(valueAsProperty);
		}

		public ValueTask<bool> IsTinnitusVolumeControlAvailableAsync(
			Side side,
			ProgramId programId,
			CancellationToken cancellationToken)
		{
			// An unknown program id throws even before the configuration is looked at. So with a
			// missing configuration it still throws rather than returning false.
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

			// HasProgram guards the lookup below, which indexes Programs by the numeric program
			// id. An id the configuration lacks throws InvalidValueException instead of failing
			// inside the indexer.
			if (!configuration.HasProgram(programId))
			{
				throw new InvalidValueException($"Number of programs is {configuration.Programs.Count} but request id was {programId}");
			}

			var valueAsProperty = configuration.Programs[(int)programId].IsTinnitusVolumeControlAvailable;

			Log.Message($"Tinnitus Control is {(valueAsProperty ? string.Empty : "not")} available for {programId}.", this.HearingSystem.ToString(side));

			return new ValueTask<bool>(valueAsProperty);
		}

		public ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken)
		{
			// The maximum is the same constant for every side. The side and the token are not
			// used.
			var maxSteps = TinnitusVolumeConverter.MaxSteps;

			return new ValueTask<int>(maxSteps);
		}

		private async Task<bool> WriteTinnitusVolumeAsync(
			TinnitusVolume tinnitusVolume,
			Side side,
			CancellationToken cancellationToken)
		{
			cancellationToken.ThrowIfCancellationRequested();

			// The tone is 48 plus the position; for example, position 5 sends tone 53. The cast
			// keeps only the low eight bits, so the sum must stay within 0 to 255 to reach the
			// device unchanged.
			return await this.HearingSystem
				.GetHearingAid(side)
				.WriteToneAsync((byte)(48 + tinnitusVolume.Position), cancellationToken);
		}
	}
}
