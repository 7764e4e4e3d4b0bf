/*
 * A MAUI Frame whose content is defined entirely in its XAML.
 */
using Microsoft.Maui.Controls;

namespace DRALADEX.Core.Views.Controls;

public partial class BluetoothAndBatteryStatusView : Frame
{
    public BluetoothAndBatteryStatusView()
    {
        // Builds the child elements declared in the paired XAML.
        InitializeComponent();
    }
}
