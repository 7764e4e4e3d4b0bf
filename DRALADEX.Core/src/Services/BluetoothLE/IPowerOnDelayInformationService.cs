/*
 * Contract to check asynchronously, for one Side and with cancellation, whether power-on delay is
 * available.
 */
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using System.Threading;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.BluetoothLE
{
    public interface IPowerOnDelayInformationService
    {
        Task<bool> ValidatePowerOnDelayAvailability(Side side, CancellationToken cancellationToken);
    }
}
