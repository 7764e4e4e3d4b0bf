using System;
using System.Threading.Tasks;
using Component.DigitalAssistant.Abstractions;
using Component.DigitalAssistant.Abstractions.Interfaces;
using DRALADEX.DigitalAssistant.Configuration.DigitalAssistant;

namespace DRALADEX.Core.Services.DigitalAssistant;

/// <summary>
/// Tells the app whether the paired hearing aids offer the digital assistant, as the digital assistant manager reads
/// it from them, and announces each change.
/// </summary>
public class DigitalAssistantComponentStateHandler : IDigitalAssistantComponentStateHandler
{
    private readonly IDigitalAssistantManager _digitalAssistantManager;

    public DigitalAssistantComponentStateHandler(IDigitalAssistantManager digitalAssistantManager)
    {
        _digitalAssistantManager = digitalAssistantManager;
    }

    public event EventHandler<DigitalAssistantSupportedEventArgs> NotifyDigitalAssistantSupport;

    public async Task<bool> IsDigitalAssistantSupported()
    {
        var available = await _digitalAssistantManager.IsDigitalAssistantAvailableAsync();
        return available.IsValid && available.Value;
    }

    public async Task UpdateDigitalAssistantInfo()
    {
        NotifyDigitalAssistantSupport?.Invoke(this, new DigitalAssistantSupportedEventArgs(await IsDigitalAssistantSupported()));
    }

    public Task ClearDigitalAssistantInfo()
    {
        NotifyDigitalAssistantSupport?.Invoke(this, new DigitalAssistantSupportedEventArgs(false));
        return Task.CompletedTask;
    }

    /// <summary>
    /// Reads the assistant's id from the hearing aids; this version's telecare connection takes no assistant id.
    /// </summary>
    public async Task SyncDaGuidToTelecare()
    {
        await _digitalAssistantManager.GetDigitalAssistantIdAsync();
    }
}
