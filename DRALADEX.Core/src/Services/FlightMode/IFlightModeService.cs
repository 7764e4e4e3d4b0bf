/*
 * Flight mode control with cancellable enable and disable, the current state and availability, and
 * events for changes in state, availability and Bluetooth mode.
 */
using DRALADEX.Core.EnumTypes;

namespace DRALADEX.Core.Services.FlightMode;

public interface IFlightModeService
{
    bool FlightModeAvailable { get; }
    FeatureState State { get; }

    Task<bool> DisableFlightMode(CancellationToken cancellationToken);

    Task<bool> EnableFlightMode(CancellationToken cancellationToken);

    event EventHandler<FeatureState> FlightModeStateChanged;

    event EventHandler<bool> FlightModeAvailableChanged;

    event EventHandler<bool> BluetoothModeChanged;
}
