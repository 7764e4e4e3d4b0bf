/*
 * Lets video-call code start and stop hearing system initialization, resolving the service through
 * the factory on every call instead of keeping one instance.
 */
using VideoCall.Core.Services.Utilities;

using DRALADEX.Core.Services.PairingManager;

namespace DRALADEX.Core.Services.VideoCall;

public class HearingSystemInitializationHelper : IHearingSystemInitializationHelper
{
    private readonly Func<IHearingSystemInitializationService> _getHearingSystemInitializationService;

    public HearingSystemInitializationHelper(Func<IHearingSystemInitializationService> getHearingSystemInitializationService)
    {
        _getHearingSystemInitializationService = getHearingSystemInitializationService;
    }

    public void InitializeHearingSystem()
    {
        // Starts initialization without awaiting; the discarded task leaves its exceptions
        // unobserved here, and CancellationToken.None means it cannot be cancelled.
        _ = _getHearingSystemInitializationService().InitializeAsync(CancellationToken.None);
    }

    public void StopHearingSystemInitialization()
    {
        _getHearingSystemInitializationService().StopInitialization();
    }
}
