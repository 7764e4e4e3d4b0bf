/*
 * A slider setting, read per side and written as one value, that can also tell whether a side is
 * CROS or BiCROS.
 */
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Bluetooth.Abstractions
{
    public interface ICrosVolumeExtension : ISliderSettingExtension
    {
        Task<bool> IsCrosAsync(Side side, CancellationToken cancellationToken = default);

        Task<bool> IsBiCrosAsync(Side side, CancellationToken cancellationToken = default);
    }
}
