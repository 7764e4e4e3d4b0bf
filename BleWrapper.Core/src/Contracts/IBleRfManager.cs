/*
 * Offers two cancellable, per-Side queries about the RF chip, each returning a ValueTask<bool>.
 * IsFlightModeSupported also returns a ValueTask and must be awaited.
 */
using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace BleWrapper.Core.Contracts
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    public interface IBleRfManager
    {
        ValueTask<bool> DisabledRfChipAsync(Side side, CancellationToken cancellationToken);
        ValueTask<bool> IsFlightModeSupported(Side side, CancellationToken cancellationToken);
    }
}
