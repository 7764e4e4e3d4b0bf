/*
 * Declares building the Bluetooth and battery status model for a single side.
 */
using DRALADEX.Core.ViewModels.Controls;
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.ViewModels.ControlCenter;

public interface IBluetoothAndBatteryStatusModelFactory
{
    BluetoothAndBatteryStatusModel CreateModel(Side side);
}
