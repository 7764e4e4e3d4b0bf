/*
 * Writes four equalizer band gains to one or both hearing aids as a single tone sequence. A
 * ReceiverSide chooses Left, Right or every listed aid; for Both, the writes run in parallel and
 * the result is true only if all succeed. Each gain is looked up as a base byte, and a fixed
 * offset is added per band.
 */
using Acoustic.Core.BusinessLayer.Contracts;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace Acoustic.Core.Internal.Manager.TeleAudiologyManager
{
	using System.Linq;
	using System.Threading;
	using System.Threading.Tasks;

	internal class ArcTeleAudiologyManager : IArcTeleAudiologyManager
	{
		private IArcHearingSystem HearingSystem { get; }

		internal ArcTeleAudiologyManager(IArcHearingSystem hearingSystem)
		{
			this.HearingSystem = hearingSystem;
		}

		public async Task<bool> WriteEqualizerGainsAsync(TeleAudiology teleAudiology, CancellationToken cancellationToken, ReceiverSide receiverSide)
		{
			switch (receiverSide)
			{
				case ReceiverSide.Left:
					return await this.WriteEqualizerGainsAsync(teleAudiology, Side.Left, cancellationToken);

				case ReceiverSide.Right:
					return await this.WriteEqualizerGainsAsync(teleAudiology, Side.Right, cancellationToken);

				case ReceiverSide.Both:
					return await this.WriteEqualizerGainsAsync(teleAudiology, cancellationToken);

				default:
					throw new InvalidReceiverSideException(receiverSide);
			}
		}

		public async Task<bool> WriteEqualizerGainsAsync(TeleAudiology teleAudiology, CancellationToken cancellationToken)
		{
			// Every aid gets the same four-byte sequence. The result is true only when all writes
			// report success, and an empty aid list yields true.
			var tasks = this.HearingSystem.HearingAids.Select(hearingAid => this.WriteEqualizerGainsAsync(teleAudiology, hearingAid.Side, cancellationToken)).ToList();

			await Task.WhenAll(tasks);

			return tasks.All(x => x.Result);
		}

		private async Task<bool> WriteEqualizerGainsAsync(
			TeleAudiology teleAudiology,
			Side side,
			CancellationToken cancellationToken)
		{
			// Bands 1 to 4 add 0, 8, 16 and 24 to their base byte. For gains 0, 3, -3 and 9 this
			// gives 0x90, 145+8=153, 0x97+16=167 and 0x93+24=171. A gain not in the table throws
			// here, before anything is written.
			var data = new byte[]
			{
				GetBandIdBase(teleAudiology.Bands.GainBand1),
				(byte)(this.GetBandIdBase(teleAudiology.Bands.GainBand2) + 8),
				(byte)(this.GetBandIdBase(teleAudiology.Bands.GainBand3) + 16),
				(byte)(this.GetBandIdBase(teleAudiology.Bands.GainBand4) + 24)
			};
		   
			return await this.HearingSystem.GetHearingAid(side).WriteTonesAsync(data, cancellationToken);
		}
		
		/// <summary>
		/// Accepts only gains from -12 to 9 in steps of 3. The positive gains and 0 map to 0x90 to
		/// 0x93, and the negative gains map to 0x94 to 0x97 with -12 lowest. Note that 145 is 0x91.
		/// </summary>
		private byte GetBandIdBase(int band)
		{
			switch (band)
			{
				case 9:
					return 0x93;

				case 6:
					return 0x92;

				case 3:
					return 145;
				case 0:
					return 0x90;
				case -3:
					return 0x97;

				case -6:
					return 0x96;

				case -9:
					return 0x95;

				case -12:
					return 0x94;

				default:
					{
						throw new System.ArgumentOutOfRangeException(nameof(band), band, "Outside of the step range of 3");
					}
			}
		}
	}
}
