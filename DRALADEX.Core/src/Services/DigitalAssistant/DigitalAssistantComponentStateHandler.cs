using System;
using System.Threading.Tasks;
using Component.DigitalAssistant.Abstractions;
using Component.DigitalAssistant.Abstractions.Interfaces;
using Component.DigitalAssistant.Facade;
using DRALADEX.DigitalAssistant.Configuration.DigitalAssistant;

namespace DRALADEX.Core.Services.DigitalAssistant;

/// <summary>
/// Tells the app whether the paired hearing aids offer the digital assistant, as the digital assistant manager reads
/// it from them, and announces each change; the assistant's facade keeps whether the connected aids are ready for it
/// (the help entry and the onboarding popup ask it).
/// </summary>
public class DigitalAssistantComponentStateHandler : IDigitalAssistantComponentStateHandler
{
    private readonly IDigitalAssistantManager _digitalAssistantManager;
    private readonly Lazy<IDigitalAssistantFacade> _digitalAssistantFacade;

    public DigitalAssistantComponentStateHandler(IDigitalAssistantManager digitalAssistantManager, Lazy<IDigitalAssistantFacade> digitalAssistantFacade)
    {
        _digitalAssistantManager = digitalAssistantManager;
        _digitalAssistantFacade = digitalAssistantFacade;
    }

    public event EventHandler<DigitalAssistantSupportedEventArgs> NotifyDigitalAssistantSupport;

    public async Task<bool> IsDigitalAssistantSupported()
    {
        var available = await _digitalAssistantManager.IsDigitalAssistantAvailableAsync();
        return available.IsValid && available.Value;
    }

    public async Task UpdateDigitalAssistantInfo()
    {
        bool supported = await IsDigitalAssistantSupported();
        var id = await _digitalAssistantManager.GetDigitalAssistantIdAsync();
        await _digitalAssistantFacade.Value.InitializeHiConnection(supported, id.IsValid ? id.Value : Guid.Empty);
        NotifyDigitalAssistantSupport?.Invoke(this, new DigitalAssistantSupportedEventArgs(supported));
    }

    public async Task ClearDigitalAssistantInfo()
    {
        await _digitalAssistantFacade.Value.InitializeHiConnection(false, Guid.Empty);
        NotifyDigitalAssistantSupport?.Invoke(this, new DigitalAssistantSupportedEventArgs(false));
    }

    /// <summary>
    /// Reads the assistant's id from the hearing aids; this version's telecare connection takes no assistant id.
    /// </summary>
    public async Task SyncDaGuidToTelecare()
    {
        await _digitalAssistantManager.GetDigitalAssistantIdAsync();
    }
}
