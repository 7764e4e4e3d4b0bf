/*
 * Turns flight mode on and off; both calls accept an optional CancellationToken, which is
 * CancellationToken.None when omitted.
 */
using System.Threading;
using System.Threading.Tasks;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.FlightModeManager
{
    public interface ISystemFlightModeManager
    {
        Task EnableFlightModeAsync(CancellationToken cancellationToken = default(CancellationToken));

        Task DisableFlightModeAsync(CancellationToken cancellationToken = default(CancellationToken));
    }
}
