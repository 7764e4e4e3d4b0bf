/*
 * Code-behind for a page that takes its view model through the constructor.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.Utilities;

namespace DRALADEX.Core.Views.Utilities;

public partial class ForegroundServiceControlPage
{
    public ForegroundServiceControlPage(ForegroundServiceControlViewModel foregroundServiceControlViewModel)
    {
        // Set before InitializeComponent, so the XAML's bindings find the view model when they are
        // created.
        BindingContext = foregroundServiceControlViewModel;
        InitializeComponent();
    }
}
