/*
 * MAUI page whose XAML bindings draw from the injected hi-category selection view model.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.PairingSetup.Acoustic;

namespace DRALADEX.Core.Views.PairingSetup.Acoustic;

public partial class HICategorySelectionPage
{
    public HICategorySelectionPage(HiCategorySelectionViewModel hiCategorySelectionViewModel)
    {
        // Assigned before InitializeComponent, so bindings built from XAML already see this view
        // model.
        BindingContext = hiCategorySelectionViewModel;
        InitializeComponent();
    }
}
