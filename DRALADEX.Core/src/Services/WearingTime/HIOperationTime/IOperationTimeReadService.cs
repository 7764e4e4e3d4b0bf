/*
 * Declares reading operation time from a hearing system, returning one integer per ear side, with
 * cancellation by token.
 */
using System.Collections.Concurrent;
using DRALADEX.Core.EnumTypes;
using WSA.Foundation.Bluetooth.Abstractions;

namespace DRALADEX.Core.Services.WearingTime.HIOperationTime;

public interface IOperationTimeReadService
{
    Task<ConcurrentDictionary<EarSide, int>> ReadOperationTimeFromHAs(IHearingSystem bleHearingSystem, CancellationToken cancellationToken);
}
