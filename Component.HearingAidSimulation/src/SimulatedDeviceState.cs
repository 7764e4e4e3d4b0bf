using System;
using System.Linq;
using BleWrapper.Core.Models;
using Component.HearingAidSimulation.Abstraction.Entities;
using WSA.Foundation.Bluetooth.Abstractions;
using AdapterState = WSA.Foundation.Bluetooth.Abstractions.Models.AdapterState;
using WSA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation;

/// <summary>
/// Connection and bond state of a simulated hearing system: its aids are bonded while the system is
/// selected, and connected while it is selected and the phone's Bluetooth radio is on. As real aids do,
/// they lose the link when the radio goes off, and the selected system is connected again when it comes
/// back on.
/// </summary>
public class SimulatedDeviceState : IDeviceStateExtension
{
    private readonly HearingSystemEntity _entity;
    private readonly SimulatedHearingSystem _hearingSystem;
    private bool _radioOn = true;

    /// <param name="radio">The phone's Bluetooth adapter; without one the radio counts as on.</param>
    public SimulatedDeviceState(HearingSystemEntity entity, SimulatedHearingSystem hearingSystem, IAdapter radio = null)
    {
        _entity = entity;
        _hearingSystem = hearingSystem;
        if (radio != null)
        {
            _radioOn = radio.IsBluetoothTurnedOnAsync().GetAwaiter().GetResult();
            radio.AdapterStateChanged += OnRadioStateChanged;
        }
    }

    public event EventHandler<ConnectionStatusChangedArgs> ConnectionStatusChanged;

    public ConnectionStatus GetConnectionStatus(Side side) =>
        _entity.IsSelected && _radioOn && _hearingSystem.HasSide(side) ? ConnectionStatus.Connected : ConnectionStatus.Disconnected;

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

    /// <summary>
    /// The radio went off or came back on: a selected system's aids tell their new connection state.
    /// </summary>
    private void OnRadioStateChanged(object sender, AdapterState state)
    {
        bool radioOn = state == AdapterState.Powered;
        if (radioOn == _radioOn)
        {
            return;
        }

        _radioOn = radioOn;
        if (_entity.IsSelected)
        {
            OnSelectionChanged();
        }
    }
}
