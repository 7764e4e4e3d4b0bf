using System;
using System.Linq;
using BleWrapper.Core.Models;
using Component.HearingAidSimulation.Abstraction.Entities;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation;

/// <summary>
/// Connection and bond state of a simulated hearing system: its aids are connected and bonded while
/// the system is selected.
/// </summary>
public class SimulatedDeviceState : IDeviceStateExtension
{
    private readonly HearingSystemEntity _entity;
    private readonly SimulatedHearingSystem _hearingSystem;

    public SimulatedDeviceState(HearingSystemEntity entity, SimulatedHearingSystem hearingSystem)
    {
        _entity = entity;
        _hearingSystem = hearingSystem;
    }

    public event EventHandler<ConnectionStatusChangedArgs> ConnectionStatusChanged;

    public ConnectionStatus GetConnectionStatus(Side side) =>
        _entity.IsSelected && _hearingSystem.HasSide(side) ? ConnectionStatus.Connected : ConnectionStatus.Disconnected;

    public BondState GetBondState(Side side) =>
        _entity.IsSelected && _hearingSystem.HasSide(side) ? BondState.Bonded : BondState.NotBonded;

    /// <summary>
    /// Tells the listeners the new state of every side after the system was selected or deselected.
    /// </summary>
    internal void OnSelectionChanged()
    {
        foreach (var side in _hearingSystem.Sides.ToList())
        {
            ConnectionStatusChanged?.Invoke(this, new ConnectionStatusChangedArgs { Side = side, ConnectionStatus = GetConnectionStatus(side) });
        }
    }
}
