/*
 * Implements simulation configuration as a no-op. Configuring does nothing, both pairing calls
 * return an already completed task, and the compatible brand is a default-constructed Brand.
 */
using System.Diagnostics.CodeAnalysis;
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Components.Simulation;

[ExcludeFromCodeCoverage]
public class NullSimulationConfigurationManager : ISimulationConfigurationManager
{
    public void ConfigureSimulation()
    {
        // Doing nothing by intention
    }

    public Task EnableSimulationPairing()
    {
        return ChangeSimulationPairing();
    }

    public Task DisableSimulationPairing()
    {
        return ChangeSimulationPairing();
    }

    public Task<Brand> GetCompatibleBrand()
    {
        return Task.FromResult(new Brand());
    }

    private static Task ChangeSimulationPairing()
    {
        return Task.CompletedTask;
    }
}
