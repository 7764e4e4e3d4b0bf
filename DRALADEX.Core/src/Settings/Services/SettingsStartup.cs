/*
 * Registers the settings and help services in a DryIoc container: it first fills a Microsoft
 * ServiceCollection and then copies it across with Populate. Every registration is a singleton,
 * including the eight item classes that SettingsItemFactory asks for by type.
 */
using System.Diagnostics.CodeAnalysis;
using DryIoc;
using DryIoc.Microsoft.DependencyInjection;
using DRALADEX.Core.Help.Contracts;
using DRALADEX.Core.Help.Services;
using DRALADEX.Core.Help.SettingsItem;
using DRALADEX.Core.Menu.MenuItem;
using DRALADEX.Core.Settings.Contracts;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace DRALADEX.Core.Settings.Services;

[ExcludeFromCodeCoverage]
public static class SettingsStartup
{
    public static void Init(IContainer container)
    {
        var services = new ServiceCollection();
        // AddLogging puts the logger factory and ILogger<T> into the collection, so they reach the
        // container along with the services below.
        services.AddLogging();

        RegisterSettingsService(services);
        RegisterHelpServices(services);

        // Populate runs after all registrations because it copies the collection as it stands;
        // anything added to services afterwards would not reach the container.
        container.Populate(services);
    }

    private static void RegisterSettingsService(IServiceCollection services)
    {
        services.AddSingleton<ISettingsItemFactory, SettingsItemFactory>();

        services.AddSingleton<IHelpMenuFactory, HelpMenuFactory>();
    }

    private static void RegisterHelpServices(IServiceCollection services)
    {
        services.AddSingleton<IContactZentanixService, ContactZentanixService>();
        services.AddSingleton<IEmailDetailService, EmailDetailService>();
        services.AddSingleton<IInfoDialogService, InfoDialogService>();
        services.AddSingleton<IDeviceDetailsService, DeviceDetailsService>();

        services.AddSingleton<ContactUsItem>();
        services.AddSingleton<ActivateStreamingItem>();
        services.AddSingleton<DigitalAssistantItem>();
        services.AddSingleton<FaqItem>();
        services.AddSingleton<HowToVideosItem>();
        services.AddSingleton<IntroductionItem>();
        services.AddSingleton<ProfessionalItem>();
        services.AddSingleton<UserGuideItem>();
    }
}
