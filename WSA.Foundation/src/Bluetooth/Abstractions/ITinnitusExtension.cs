using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Bluetooth.Abstractions
{
    /// <summary>
    /// The tinnitus noiser's volume; whether a side offers it at all is its support.
    /// </summary>
    public interface ITinnitusExtension : ISliderSettingExtension, ISupportExtension
    {
        Task<bool> IsDecoupledAsync(Side side, CancellationToken cancellationToken = default);
    }
}
