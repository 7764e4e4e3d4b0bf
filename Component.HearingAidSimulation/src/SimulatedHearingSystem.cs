/*
 * Wraps one hearing-system row and its discovery rows as a simulated hearing system. The
 * constructor derives the sides from the discovery rows and creates one extension object per
 * interface, each bound to the same database and hearing-system id. Callers get extensions by
 * interface type through GetExtension. Selecting or deselecting stores the in-memory row and then
 * has the device state announce every side's connection state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Component.HearingAidSimulation.Abstraction;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Bluetooth.DigitalAssistant;
using WSA.Foundation.Bluetooth.DigitalAssistant.Simulation;
using WSA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation;

/// <summary>
/// A hearing system played by the simulation database: every read and write goes to its rows.
/// </summary>
public class SimulatedHearingSystem : IFakeHearingSystem
{
    private readonly IDatabaseFacade _database;
    /// <summary>
    /// Keys are exact interface types, so any other type, including a related interface, gives
    /// null.
    /// </summary>
    private readonly Dictionary<Type, object> _extensions;
    /// <summary>
    /// The device state is kept apart from the dictionary so that selection changes can call its
    /// internal OnSelectionChanged.
    /// </summary>
    private readonly SimulatedDeviceState _deviceState;

    /// <param name="radio">The phone's Bluetooth adapter, whose switching the aids' connection follows.</param>
    public SimulatedHearingSystem(IDatabaseFacade database, HearingSystemEntity entity, IReadOnlyList<DiscoveryInformationEntity> discoveryInformation, IAdapter radio = null)
    {
        _database = database;
        Entity = entity;
        // Sides are sorted by Side value, so their order does not depend on row order; duplicate
        // side rows would appear twice.
        Sides = discoveryInformation.Select(x => x.Side).OrderBy(x => x).ToList();

        var discovery = new SimulatedDiscoveryInformation(database, entity.Id, discoveryInformation);
        // The device state gets this instance and the radio, because it answers connection queries
        // through HasSide and the radio state.
        _deviceState = new SimulatedDeviceState(entity, this, radio);
        // IVersionExtension and IRuleSetVersionExtension get separate SimulatedFirmwareVersion
        // objects that query the same rows, so they give the same versions.
        _extensions = new Dictionary<Type, object>
        {
            [typeof(IDiscoveryInformationExtension)] = discovery,
            [typeof(IProgramExtension)] = new SimulatedProgram(database, entity.Id),
            [typeof(IVolumeExtension)] = new SimulatedVolume(database, entity.Id),
            [typeof(IBatteryExtension)] = new SimulatedBattery(database, entity.Id),
            [typeof(IWellbeingExtension)] = new Wellbeing.SimulatedWellbeing(database, entity.Id),
            [typeof(IDigitalAssistantExtension)] = new SimulatedDigitalAssistant(database, entity.Id),
            [typeof(IDeviceStateExtension)] = _deviceState,
            [typeof(IAcousticAddressExtension)] = new SimulatedAcousticAddress(database, entity.Id),
            [typeof(ISoundBalanceExtension)] = new SimulatedSoundBalance(database, entity.Id),
            [typeof(ICrosVolumeExtension)] = new SimulatedCrosVolume(database, entity.Id),
            [typeof(ISlnfExtension)] = new SimulatedSlnf(database, entity.Id),
            [typeof(ITinnitusExtension)] = new SimulatedTinnitus(database, entity.Id),
            [typeof(IPlatformExtension)] = new SimulatedPlatform(database, entity.Id),
            [typeof(IVersionExtension)] = new SimulatedFirmwareVersion(database, entity.Id),
            [typeof(IRuleSetVersionExtension)] = new SimulatedFirmwareVersion(database, entity.Id),
            [typeof(IIntelliZoomExtension)] = new SimulatedIntelliZoom(database, entity.Id),
            [typeof(INeleExtension)] = new SimulatedNele(database, entity.Id),
            [typeof(IMotionExtension)] = new SimulatedMotion(database, entity.Id)
        };
    }

    public HearingSystemEntity Entity { get; }

    public IEnumerable<Side> Sides { get; }

    /// <summary>
    /// This is the lowest-ordered side. It throws if Sides is empty, which cannot happen for
    /// systems the factory builds.
    /// </summary>
    public Side MasterSide => Sides.First();

    public bool HasSide(Side side) => Sides.Contains(side);

    public async Task<bool> SelectAsync(CancellationToken cancellationToken = default)
    {
        // The flag is set on the shared in-memory row first, because the device state reads
        // Entity.IsSelected directly.
        Entity.IsSelected = true;
        // The result is true only when the update reports exactly 1.
        bool selected = await _database.UpdateAsync(Entity) == 1;
        // Listeners are told whatever the update reported, since the in-memory flag has already
        // changed.
        _deviceState.OnSelectionChanged();
        return selected;
    }

    public async Task DeselectAsync(CancellationToken cancellationToken = default)
    {
        Entity.IsSelected = false;
        await _database.UpdateAsync(Entity);
        _deviceState.OnSelectionChanged();
    }

    public IDiscoveryInformationExtension DiscoveryInformation() => GetExtension<IDiscoveryInformationExtension>();

    public TExtension GetExtension<TExtension>() where TExtension : class
    {
        // A type missing from the dictionary gives null.
        return _extensions.TryGetValue(typeof(TExtension), out object extension) ? (TExtension)extension : null;
    }

    public string ToString(Side side)
    {
        // The name comes from the discovery snapshot, so a side with no row gives only the
        // parenthesised side.
        return $"{DiscoveryInformation().GetName(side)} ({side})";
    }

    public override string ToString() => ToString(MasterSide);
}
