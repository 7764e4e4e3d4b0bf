using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Acoustic.Abstractions
{
    public interface IAcousticBatteryExtension
    {
        /// <summary>
        /// Makes the hearing aids play their battery status tone.
        /// </summary>
        Task<bool> WriteStatusToneAsync(CancellationToken cancellationToken = default, ReceiverSide receiverSide = ReceiverSide.Both);

        Task<SystemSoundIndicator> GetLowBatteryIndicatorAsync(Side side, CancellationToken cancellationToken = default);
    }
}
