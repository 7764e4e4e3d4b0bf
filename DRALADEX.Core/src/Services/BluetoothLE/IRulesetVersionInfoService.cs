/*
 * Checks a Bluetooth hearing system for a ruleset version mismatch; the token defaults to
 * CancellationToken.None, so callers may omit it.
 */
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Bluetooth.Abstractions;

namespace DRALADEX.Core.Services.BluetoothLE;
public interface IRulesetVersionInfoService
{
    Task ValidateVersionMismatchAsync(IHearingSystem hearingSystem, CancellationToken cancellationToken = default);
}
