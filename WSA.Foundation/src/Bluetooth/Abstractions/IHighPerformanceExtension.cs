using WSA.Foundation.Bluetooth.Abstractions.Models;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Bluetooth.Abstractions
{
    /// <summary>
    /// The high performance mode as the hearing aid last reported it.
    /// </summary>
    public interface IHighPerformanceExtension
    {
        HighPerformanceState GetState(Side side);
    }
}
