/*
 * Builds a fresh hearing-aid context on each InitializeHearingAidContextAsync call, copying only
 * the pairing type from the foundation configuration manager; before the first call
 * HearingAidContext is null.
 */
using System.Threading.Tasks;
using DRALADEX.Core.Interfaces.Services;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;

namespace DRALADEX.Core.Services.HearingSystem;

/// <summary>
/// Builds the hearing-aid context from the stored pairing once a hearing system is stored.
/// </summary>
public class HearingAidContextProvider : IHearingAidContextProvider
{
    private readonly IFoundationConfigurationManager _foundationConfigurationManager;

    public HearingAidContextProvider(IFoundationConfigurationManager foundationConfigurationManager)
    {
        _foundationConfigurationManager = foundationConfigurationManager;
    }

    public IHearingAidContext HearingAidContext { get; private set; }

    public Task InitializeHearingAidContextAsync()
    {
        // Replaces the earlier context instead of updating it, so values another caller set on the
        // old object are dropped.
        HearingAidContext = new HearingAidContext
        {
            PairingType = _foundationConfigurationManager.PairingType,
        };
        return Task.CompletedTask;
    }
}
