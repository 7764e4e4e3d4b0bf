/*
 * Asks per side whether motion information can be written; the result is a ValueTask, so await it
 * only once.
 */
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Bluetooth.Abstractions
{
    public interface IMotionExtension
    {
        ValueTask<bool> CanWriteInformationAsync(Side side, CancellationToken cancellationToken = default);
    }
}
