/*
 * Page that takes its view model through the constructor and makes it the binding context before
 * building the markup-defined layout.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.Settings.Wellbeing;

namespace DRALADEX.Core.Views.Settings.Wellbeing;

public partial class MeasurementUnitSelectionPage : AppBaseContentPage
{
    public MeasurementUnitSelectionPage(MeasurementUnitSelectionPageViewModel measurementUnitSelectionPageViewModel)
    {
        // Set before InitializeComponent so the markup's bindings find this view model as soon as
        // they are created.
        BindingContext = measurementUnitSelectionPageViewModel;

        InitializeComponent();
    }
}
