/*
 * Declares asynchronous, cancellable writes of tele-audiology equalizer gains. Each write returns
 * a bool.
 */
using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace Acoustic.Core.BusinessLayer.Contracts
{
    public interface IArcTeleAudiologyManager
    {
        Task<bool> WriteEqualizerGainsAsync(TeleAudiology teleAudiology, CancellationToken cancellationToken);

        /// <summary>
        /// Same write, but also takes a ReceiverSide, placed after the cancellation token rather
        /// than before it.
        /// </summary>
        Task<bool> WriteEqualizerGainsAsync(TeleAudiology teleAudiology, CancellationToken cancellationToken, ReceiverSide receiverSide);
    }
}
