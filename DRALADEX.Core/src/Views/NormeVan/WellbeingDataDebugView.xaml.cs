/*
 * Compiled-XAML MAUI view whose bindings resolve against the supplied wellbeing debug view model.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using DRALADEX.Core.ViewModels.NormeVan;

namespace DRALADEX.Core.Views.NormeVan;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class WellbeingDataDebugView
{
    public WellbeingDataDebugView(WellbeingDataDebugViewModel wellbeingDataDebugViewModel)
    {
        // Set before InitializeComponent so XAML bindings find the view model as elements are
        // created.
        BindingContext = wellbeingDataDebugViewModel;
        InitializeComponent();
    }
}
