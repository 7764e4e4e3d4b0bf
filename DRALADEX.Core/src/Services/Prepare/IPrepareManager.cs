using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models;
using WSA.Foundation.Bluetooth.Abstractions;

namespace DRALADEX.Core.Services.Prepare;

/// <summary>
/// The class responsible for managing the prepare routine
/// in order to set up the hearing systems.
/// </summary>
public interface IPrepareManager
{
    /// <summary>
    /// Bonds the hearing systems.
    /// stateUpdate may be null; progress is then only logged.
    /// </summary>
    Task<PrepareResult> PrepareAsync(IHearingSystem hearingSystem, CancellationToken cancellationToken, IProgress<PrepareStateModel>? stateUpdate);

    Task<bool> ReadNumberOfProgramsAsync(IHearingSystem hearingSystem, CancellationToken cancellationToken);
}
