/*
 * Reads and creates bonds for an IBleDevice: GetBondState answers synchronously, BondAsync can be
 * awaited and cancelled, and RequiresDisconnection is a separate yes-or-no check.
 */
namespace BleWrapper.Core.Internals.Contracts
{
    using BondState = BleWrapper.Core.Models.BondState;
    using System.Threading;
    using System.Threading.Tasks;
    using BleWrapper.Core.Models;

    internal interface IBondingService
    {
        BondState GetBondState(IBleDevice device);

        Task<bool> BondAsync(IBleDevice device, CancellationToken cancellationToken);

        bool RequiresDisconnection(IBleDevice bleDevice);
    }
}
