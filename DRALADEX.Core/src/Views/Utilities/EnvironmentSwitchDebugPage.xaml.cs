/*
 * Page constructor receives its view model, sets it as the binding context, then loads the
 * XAML-defined layout.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.Utilities;

namespace DRALADEX.Core.Views.Utilities;

public partial class EnvironmentSwitchDebugPage
{
    public EnvironmentSwitchDebugPage(EnvironmentSwitchDebugViewModel environmentSwitchDebugViewModel)
    {
        BindingContext = environmentSwitchDebugViewModel;
        InitializeComponent();
    }
}
