/*
 * Builds simulated hearing systems in a temporary database file, through a DryIoc container that
 * Configure sets up. The tests then use the simulated program, volume, battery, wellbeing
 * extension and device state to check four things: writes persist and a fresh container sees them,
 * invalid writes fail without changing anything, and connection follows selection. CreateAsync
 * creates each system through a CustomEntityFactory. A test can pass a subclass that registers its
 * own creators, as CoupledVolumeSimulation does for volume entities. Each test names its file with
 * a new GUID, so no test sees another's data.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Component.HearingAidSimulation;
using Component.HearingAidSimulation.Abstraction;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency;
using Component.HearingAidSimulation.Persistency.Core;
using Component.HearingAidSimulation.Persistency.Creation;
using Component.HearingAidSimulation.Persistency.Entities;
using Component.HearingAidSimulation.Wellbeing;
using DryIoc;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Shared.Abstractions.Models;
using Xunit;

namespace AppComponents.Tests;

// Simulated hearing systems kept in the simulation database, wired as DRALADEX.Core's SimulationBootstrapper wires them.
public class SimulationTests
{
    private class CoupledVolumeSimulation : CustomEntityFactory
    {
        public CoupledVolumeSimulation(IContainer container, IDatabaseFacade database) : base(container, database)
        {
            // Systems made with this factory get their VolumeEntity pair filled by
            // CoupledVolumeCreator instead of the default creator.
            RegisterCreator<VolumeEntity, CoupledVolumeCreator>();
        }
    }

    private class CoupledVolumeCreator : VolumeCreator
    {
        public CoupledVolumeCreator(IDatabaseFacade database, Component.HearingAidSimulation.Abstraction.Entities.HearingSystemEntity entity) : base(database, entity) { }

        protected override void FillEntity(VolumeEntity left, VolumeEntity right)
        {
            base.FillEntity(left, right);
            // The base fill runs first, then both sides are marked as not independently
            // adjustable. The coupled test relies on this when it expects a left-side write to
            // reach the right side.
            left.CanAdjustIndependently = right.CanAdjustIndependently = false;
        }
    }

    /// <summary>
    /// Each registration call returns the container, so a new call builds a new, independent
    /// container on the given file.
    /// </summary>
    private static IContainer Configure(string path) =>
        new Container().AddFakesDatabase(path).RegisterFakes().AddRepositories().AddEntityCreators().AddWellbeingSimulation();

    /// <summary>
    /// With no factory given, a plain CustomEntityFactory over the container's database facade is
    /// used.
    /// </summary>
    private static async Task<IFakeHearingSystem> CreateAsync(IContainer container, CustomEntityFactory factory = null) =>
        await container.Resolve<IFakeHearingSystemFactory>().CreateHearingSystemInDatabase(
            factory ?? new CustomEntityFactory(container, container.Resolve<IDatabaseFacade>()));

    [Fact]
    public async Task ProgramSwitchAndVolumeChangePersistInTheDatabase()
    {
        string path = Path.Combine(Path.GetTempPath(), $"sim-{Guid.NewGuid()}.db");
        var system = await CreateAsync(Configure(path));

        // WriteAsync reports success with true. Program2 is written with no side given, and the
        // reload later reads it back on the right side.
        Assert.True(await system.Program().WriteAsync(ProgramId.Program2));
        // Writes volume 3 to the left receiver only.
        Assert.True(await ((SimulatedVolume)system.Volume()).WriteAsync(3, receiverSide: ReceiverSide.Left));

        // A fresh container on the same file sees what was written.
        var container = Configure(path);
        // The repository must load the fakes from the file before HearingSystems is read. Single
        // then requires exactly one stored system.
        await container.Resolve<IFakeHearingSystemRepository>().MakeFakesAvailable(CancellationToken.None);
        var reloaded = container.Resolve<IFakeHearingSystemRepository>().HearingSystems.Single();

        Assert.Equal(ProgramId.Program2, await reloaded.Program().GetAsync(Side.Right));
        Assert.Equal(3, await ((SimulatedVolume)reloaded.Volume()).GetAsync(Side.Left));
        // The right side was never written, so it keeps the creator's default: half of
        // DefaultMaximumVolume.
        Assert.Equal(VolumeCreator.DefaultMaximumVolume / 2, await ((SimulatedVolume)reloaded.Volume()).GetAsync(Side.Right));
        // A full battery and step counter support are expected from the default creators.
        Assert.Equal(100, (await reloaded.Battery().GetBatteryLevelAsync(Side.Left)).Percentage);
        Assert.True(await reloaded.GetExtension<IWellbeingExtension>().IsStepCounterSupportedAsync(Side.Left));
    }

    [Fact]
    public async Task CoupledVolumeWritesBothSidesAndOutOfRangeWritesNothing()
    {
        string path = Path.Combine(Path.GetTempPath(), $"sim-{Guid.NewGuid()}.db");
        var container = Configure(path);
        var system = await CreateAsync(container, new CoupledVolumeSimulation(container, container.Resolve<IDatabaseFacade>()));
        var volume = (SimulatedVolume)system.Volume();

        Assert.True(await volume.WriteAsync(5, receiverSide: ReceiverSide.Left));
        // One above the maximum is rejected with false and writes nothing, so the right side still
        // reads 5.
        Assert.False(await volume.WriteAsync(VolumeCreator.DefaultMaximumVolume + 1));

        Assert.Equal(5, await volume.GetAsync(Side.Right));
    }

    [Fact]
    public async Task WritingAProgramTheSystemLacksFailsAndKeepsTheActiveOne()
    {
        string path = Path.Combine(Path.GetTempPath(), $"sim-{Guid.NewGuid()}.db");
        var system = await CreateAsync(Configure(path));
        ProgramId active = await system.Program().GetAsync(Side.Left);

        // 99 is cast to ProgramId and is expected to be no program this system has.
        Assert.False(await system.Program().WriteAsync((ProgramId)99));

        Assert.Equal(active, await system.Program().GetAsync(Side.Left));
    }

    [Fact]
    public async Task AidsAreConnectedOnlyWhileTheSystemIsSelected()
    {
        string path = Path.Combine(Path.GetTempPath(), $"sim-{Guid.NewGuid()}.db");
        var system = await CreateAsync(Configure(path));
        var changes = new System.Collections.Generic.List<BleWrapper.Core.Models.ConnectionStatus>();
        // Records every connection event, so the final one can be checked after deselection.
        system.DeviceState().ConnectionStatusChanged += (_, e) => changes.Add(e.ConnectionStatus);

        await system.SelectAsync();
        Assert.Equal(BleWrapper.Core.Models.ConnectionStatus.Connected, system.DeviceState().GetConnectionStatus(Side.Right));

        await system.DeselectAsync();
        Assert.Equal(BleWrapper.Core.Models.ConnectionStatus.Disconnected, system.DeviceState().GetConnectionStatus(Side.Right));
        // The last event raised must be the disconnect caused by DeselectAsync.
        Assert.Equal(BleWrapper.Core.Models.ConnectionStatus.Disconnected, changes.Last());
    }
}
