using Component.Consent.Abstraction.Services;
using Component.Contracts;
using Component.DigitalAssistant;
using Component.DigitalAssistant.Abstractions.Interfaces;
using ConfigurationKeys = Component.DigitalAssistant.ConfigurationKeys;

namespace DRALADEX.Core.Services.ConsentActivationProvider;

/// <summary>
/// Provides logic to execute when Digital Assistant is enabled on consent change.
/// </summary>
public class DigitalAssitantActivationProvider : IFeatureActivationProvider
{
    private readonly IDigitalAssistantNavigator _digitalAssistantNavigator;
    private readonly IConfigurationService _configurationService;

    /// <summary>
    /// Initializes a new instance of the <see cref="DigitalAssitantActivationProvider"/> class.
    /// </summary>
    /// <param name="digitalAssistantNavigator">Track navigation events.</param>
    /// <param name="configurationService">Provide access to configuration service.</param>
    public DigitalAssitantActivationProvider(
        IDigitalAssistantNavigator digitalAssistantNavigator,
        IConfigurationService configurationService)
    {
        _digitalAssistantNavigator = digitalAssistantNavigator;
        _configurationService = configurationService;
    }

    /// <inheritdoc />
    public async Task Activate(bool isRequestFromConsentSwitch)
    {
        // Resets the conversation flag before navigating, so the assistant opens as a new
        // conversation.
        await _configurationService.SetConfiguration(DRALADEX.Core.Adapters.DigitalAssistantConfigurationKey.For<bool>(ConfigurationKeys.HasConversationStarted), false);
        // Navigation starts only after the configuration write has completed.
        await _digitalAssistantNavigator.NavigateToDigitalAssistant(true);
    }
}
