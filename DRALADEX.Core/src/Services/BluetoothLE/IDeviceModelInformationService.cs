/*
 * Reads model numbers for a Bluetooth IHearingSystem, cancellably, and returns a bool outcome.
 */
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Bluetooth.Abstractions;

namespace DRALADEX.Core.Services.BluetoothLE;
public interface IDeviceModelInformationService
{
    Task<bool> ReadAllModelNumberAsync(IHearingSystem hearingSystem, CancellationToken cancellationToken);
}
