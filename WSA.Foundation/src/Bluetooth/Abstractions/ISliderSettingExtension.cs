/*
 * Reads a slider setting per side and writes one int value to the chosen sides; base of the CROS
 * volume, sound balance and tinnitus extensions.
 */
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Bluetooth.Abstractions
{
    public interface ISliderSettingExtension
    {
        Task<SliderSetting> GetAsync(Side side, CancellationToken cancellationToken = default);

        Task<bool> WriteAsync(int sliderValue, CancellationToken cancellationToken = default, ReceiverSide receiverSide = ReceiverSide.Both);
    }
}
