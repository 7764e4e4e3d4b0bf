/*
 * Registers the simulation services in a DryIoc container and, when fake hearing systems are
 * enabled in configuration, seeds two custom simulators. ConfigureSimulation chains the
 * registration extensions and then blocks on the async seeding, which resolves services from that
 * container. A simulator is created only when it is missing, and the repository cache is refreshed
 * once if any simulator was created.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using Component.Contracts;
using Component.HearingAidSimulation;
using Component.HearingAidSimulation.Abstraction;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency;
using Component.HearingAidSimulation.Wellbeing;
using DryIoc;
using Microsoft.Maui.Storage;
using DRALADEX.Core.Components.Simulation.Creators;
using DRALADEX.Core.DebugPages.Contracts;
using WSA.Foundation.Bluetooth.DigitalAssistant.Simulation;

namespace DRALADEX.Core.Components.Simulation;

[ExcludeFromCodeCoverage]
public static class SimulationBootstrapper
{
    private const string SimulatedHearingAidsDb = "SimulatedHearingAids.db";

    /// <summary>
    /// The setter is internal, so code in this assembly can redirect the path before
    /// ConfigureSimulation reads it for the database.
    /// </summary>
    public static string DatabasePath { get; internal set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), SimulatedHearingAidsDb);

    public static void ConfigureSimulation(this IContainer container)
    {
        container
            .AddFakesDatabase(DatabasePath)
            .RegisterFakes()
            .AddRepositories()
            .AddEntityCreators()
            .AddWellbeingSimulation()
            .AddDigitalAssistantSimulation();

        // The seeding runs on the thread pool, so its awaits do not resume on the caller's
        // context. GetResult blocks until it finishes and rethrows the original exception rather
        // than an AggregateException.
        Task.Run(async () => await EnableFakesAsync(container)).GetAwaiter().GetResult();
    }

    private static async Task EnableFakesAsync(IContainer container)
    {
        IConfigurationService config = container.Resolve<IConfigurationService>();

        bool hasUserRequestedFakes = await config.GetConfiguration<bool>(ConfigurationKeys.FakeHearingSystemEnabled);

        // When the flag is off, no simulators are created and the database is left untouched.
        if (!hasUserRequestedFakes)
        {
            return;
        }

        IFakeHearingSystemRepository hearingSystemRepository = container.Resolve<IFakeHearingSystemRepository>();

        await hearingSystemRepository.MakeFakesAvailable(CancellationToken.None);

        IFakeHearingSystemFactory factory = container.Resolve<IFakeHearingSystemFactory>();

        await InsertCustomSimulators(container, factory, hearingSystemRepository);
    }

    private static async Task InsertCustomSimulators(
        IContainer container,
        IFakeHearingSystemFactory factory,
        IFakeHearingSystemRepository repository)
    {
        SimulationCreator simulationCreator = new Pl75SimulationCreator(container, container.Resolve<IDatabaseFacade>());
        // Tracks whether either creator added a simulator. If both are missing, two creations
        // still lead to one cache update. If both exist, no update happens.
        bool shouldSimulatorAvailabilityBeUpdatedInRepo = false;

        if (!await simulationCreator.HasSimulator(factory))
        {
            await simulationCreator.CreateSimulator(factory);
            shouldSimulatorAvailabilityBeUpdatedInRepo = true;
        }

        // Reuses the same variable for the second simulator, with the same check-then-create step.
        simulationCreator = new Pl200SimulationCreator(container, container.Resolve<IDatabaseFacade>());
        if (!await simulationCreator.HasSimulator(factory))
        {
            await simulationCreator.CreateSimulator(factory);
            shouldSimulatorAvailabilityBeUpdatedInRepo = true;
        }

        if (shouldSimulatorAvailabilityBeUpdatedInRepo)
        {
            await repository.UpdateHearingSystemCache();
        }
    }
}
