using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.MetaInformation;

namespace DRALADEX.Core.Views.MetaInformation;

/// <summary>
/// <see cref="ContentPage"/> to show the used component versions
/// </summary>
public partial class LoadedAssembliesPage : ContentPage
{
    public LoadedAssembliesPage(LoadedAssembliesViewModel loadedAssembliesViewModel)
    {
        // Assigned before InitializeComponent so the XAML bindings start with this view model.
        BindingContext = loadedAssembliesViewModel;
        InitializeComponent();
    }
}
