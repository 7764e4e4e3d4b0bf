/*
 * Turns simulated pairing on or off by writing configuration flags. When turning it on, it also
 * registers the simulation and rewrites stored discovery brands so that simulated devices use a
 * brand the app supports. The compatible brand is chosen from the app's display id first, then its
 * brand identifier, then the first supported Brand value.
 */
using WSA.Foundation.Bluetooth.Abstractions.Models;
using Component.Branding.Abstractions.Enums;
using Component.Branding.Abstractions;
using System.Collections.Concurrent;
using Component.Contracts;
using Component.HearingAidSimulation.Persistency.Entities;
using DryIoc;
using DRALADEX.Core.Services.Branding;
using WSA.Foundation.Shared.Abstractions.Models;
using EnumBrand = Component.Branding.Abstractions.Enums.EnumBrand;
using Component.HearingAidSimulation.Abstraction.Persistency;
using AsyncAwaitBestPractices;
using IBrandingService = Component.Branding.Abstractions.IBrandingService;
using System.Diagnostics.CodeAnalysis;
using BrandDisplayId = Foundation.Core.LegacyTypes.BrandDisplayId;

namespace DRALADEX.Core.Components.Simulation;

public class SimulationConfigurationManager : ISimulationConfigurationManager
{
    private readonly IContainer _container;
    private readonly IConfigurationService _configurationService;
    private readonly IBrandingService _brandingService;
    private readonly IHiBrandFacade _brandFacade;
    private readonly IDatabaseFacade _database;

    public SimulationConfigurationManager(IContainer container, IConfigurationService configurationService,
        IBrandingService brandingService, IHiBrandFacade brandFacade, IDatabaseFacade database)
    {
        _container = container;
        _configurationService = configurationService;
        _brandingService = brandingService;
        _brandFacade = brandFacade;
        _database = database;
    }

    [ExcludeFromCodeCoverage]
    public void ConfigureSimulation()
    {
        _container.ConfigureSimulation();
    }

    public Task EnableSimulationPairing()
    {
        return ChangeSimulationPairing(true);
    }

    public Task DisableSimulationPairing()
    {
        return ChangeSimulationPairing(false);
    }

    private async Task ChangeSimulationPairing(bool isEnabled)
    {
        // Both settings are written concurrently, and the manual flag is reset to false in both
        // directions.
        await Task.WhenAll(
            _configurationService.SetConfiguration(DRALADEX.Core.DebugPages.Contracts.ConfigurationKeys.FakeHearingSystemEnabled, isEnabled),
            _configurationService.SetConfiguration(DRALADEX.Core.Services.Utilities.ConfigurationKeys.IsManual, false)
        );

        if (isEnabled)
        {
            // Registration and seeding finish synchronously before the brand pass reads the
            // discovery entities.
            ConfigureSimulation();

            await MakeSimulationsCompatibleToAppBrand();
        }
    }

    private async Task MakeSimulationsCompatibleToAppBrand()
    {
        var allInfos = await _database.AllAsync<DiscoveryInformationEntity>();

        // All returns true on an empty table, so with no entities the method returns without
        // looking up a brand.
        if (allInfos.All(x => _brandFacade.IsBrandSupported(x.Brand)))
        {
            return;
        }

        Brand compatibleBrand = await GetCompatibleBrand();

        // If even one entity has an unsupported brand, every entity is rewritten to the same
        // brand, including entities that were already supported.
        foreach (DiscoveryInformationEntity e in allInfos)
        {
            e.Brand = compatibleBrand;
            await _database.UpdateAsync(e);
        }
    }

    public async Task<Brand> GetCompatibleBrand()
    {
        var brand = await _brandingService.GetBrandInfo();

        // Maps between the enums by member name. An undefined value becomes a numeric string,
        // which Enum.TryParse also accepts, so the supported check decides.
        BrandDisplayId id = (BrandDisplayId)brand.DisplayId;

        if (Enum.TryParse(id.ToString(), out Brand parsedBrand) && _brandFacade.IsBrandSupported(parsedBrand))
        {
            return parsedBrand;
        }

        // This fallback tries the brand identifier's enum name in the same way.
        if (Enum.TryParse(((EnumBrand)brand.BrandIdentifier).ToString(), out parsedBrand) &&
            _brandFacade.IsBrandSupported(parsedBrand))
        {
            return parsedBrand;
        }

        return BruteForceCompatibleBrand();
    }

    private Brand BruteForceCompatibleBrand()
    {
        // Enum.GetValues returns the values in order of their underlying value. If none is
        // supported, FirstOrDefault returns the Brand whose value is zero.
        return Enum.GetValues(typeof(Brand)).
            Cast<Brand>().
            FirstOrDefault(_brandFacade.IsBrandSupported);
    }
}
