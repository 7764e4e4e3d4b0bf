/*
 * Puts hearing aids into standby and wakes them again by writing one tone to each chosen aid.
 * Public calls take a ReceiverSide. Left or Right goes to one aid. Both goes to every aid the
 * hearing system currently lists, writing to them in parallel and reporting true only if each
 * write succeeds. Both directions end in WriteStandBy, which turns the StandBy flag into a tone
 * byte and the extra flag passed to WriteToneAsync.
 */
namespace Acoustic.Core.Internal.Manager.StandbyManager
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
	using Foundation.Core.Models;

	/// <summary>
	/// Standby manager which is responsible to put the hearing aids into standby and wake them up.
	/// </summary>
	internal class ArcStandbyManager : IArcStandbyManager
	{
		private IArcHearingSystem HearingSystem { get; }

		internal ArcStandbyManager(IArcHearingSystem hearingSystem)
		{
			this.HearingSystem = hearingSystem;
		}

		public async Task<bool> WriteGoToStandbyAsync(CancellationToken cancellationToken, ReceiverSide receiverSide)
		{
			// Left and Right map straight to one Side. Any value other than the three handled ones
			// throws InvalidReceiverSideException before anything is written.
			switch (receiverSide)
			{
				case ReceiverSide.Left:
					return await this.WriteGoToStandbyAsync(Side.Left, cancellationToken);

				case ReceiverSide.Right:
					return await this.WriteGoToStandbyAsync(Side.Right, cancellationToken);

				case ReceiverSide.Both:
					return await this.WriteGoToStandbyAsync(cancellationToken);

				default:
					throw new InvalidReceiverSideException(receiverSide);
			}
		}

		public async Task<bool> WriteGoToStandbyAsync(CancellationToken cancellationToken)
		{
			// ToList starts every write once, right here. Without it, the lazy Select would run
			// again inside All below and send the tones a second time. The writes follow
			// HearingAids, so with only one aid listed only that aid is written.
			var tasks = this.HearingSystem.HearingAids.Select(hearingAid => this.WriteGoToStandbyAsync(hearingAid.Side, cancellationToken)).ToList();

			await Task.WhenAll(tasks);

			// The results are read only after WhenAll has finished, so Result does not block. If
			// HearingAids is empty, All returns true. If any write faults, the await above throws
			// instead of returning false.
			return tasks.All(x => x.Result);
		}

		private Task<bool> WriteGoToStandbyAsync(Side side, CancellationToken cancellationToken)
		{
			// This method is not async, so a cancelled token throws straight to the caller rather
			// than through a returned task.
			cancellationToken.ThrowIfCancellationRequested();

			Log.Message("Activating StandBy.", this.HearingSystem.GetHearingAid(side).ToString());

			return this.WriteStandBy(new StandBy(true), side, cancellationToken);
		}

		public async Task<bool> WriteWakeUpFromStandbyAsync(CancellationToken cancellationToken, ReceiverSide receiverSide)
		{
			switch (receiverSide)
			{
				case ReceiverSide.Left:
					return await this.WriteWakeUpFromStandbyAsync(Side.Left, cancellationToken);

				case ReceiverSide.Right:
					return await this.WriteWakeUpFromStandbyAsync(Side.Right, cancellationToken);

				case ReceiverSide.Both:
					return await this.WriteWakeUpFromStandbyAsync(cancellationToken);

				default:
					throw new InvalidReceiverSideException(receiverSide);
			}
		}

		public async Task<bool> WriteWakeUpFromStandbyAsync(CancellationToken cancellationToken)
		{
			var tasks = this.HearingSystem.HearingAids.Select(hearingAid => this.WriteWakeUpFromStandbyAsync(hearingAid.Side, cancellationToken)).ToList();

			await Task.WhenAll(tasks);

			return tasks.All(x => x.Result);
		}

		private Task<bool> WriteWakeUpFromStandbyAsync(Side side, CancellationToken cancellationToken)
		{
			cancellationToken.ThrowIfCancellationRequested();

			Log.Message("Deactivating StandBy.", this.HearingSystem.GetHearingAid(side).ToString());

			return this.WriteStandBy(new StandBy(false), side, cancellationToken);
		}

		private async Task<bool> WriteStandBy(
			StandBy standbyState,
			Side side,
			CancellationToken cancellationToken)
		{
			cancellationToken.ThrowIfCancellationRequested();

			// A standby request writes tone 80 with the last argument false. A wake request writes
			// tone 81 with it true. For example, new StandBy(false) gives WriteToneAsync(81,
			// token, true).
			return await this.HearingSystem
				.GetHearingAid(side)
				.WriteToneAsync(standbyState.IsInStandby ? (byte)80 : (byte)81, cancellationToken, !standbyState.IsInStandby);
		}
	}
}
