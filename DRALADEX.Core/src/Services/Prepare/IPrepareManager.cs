using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models;
using WSA.Foundation.Bluetooth.Abstractions;

namespace DRALADEX.Core.Services.Prepare;

public interface IPrepareManager
{
    /// <summary>
    /// stateUpdate may be null; progress is then only logged.
    /// </summary>
    Task<PrepareResult> PrepareAsync(IHearingSystem hearingSystem, CancellationToken cancellationToken, IProgress<PrepareStateModel>? stateUpdate);

    Task<bool> ReadNumberOfProgramsAsync(IHearingSystem hearingSystem, CancellationToken cancellationToken);
}
