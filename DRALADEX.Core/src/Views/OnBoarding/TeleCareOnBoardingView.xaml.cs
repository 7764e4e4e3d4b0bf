/*
 * Builds the view's layout from its XAML and binds it to the view model passed into the
 * constructor.
 */
using Microsoft.Maui.Controls;
using System.Diagnostics.CodeAnalysis;
using DRALADEX.Core.ViewModels.OnBoarding;

namespace DRALADEX.Core.Views.OnBoarding;

[SuppressMessage("Minor Code Smell", "S101:Types should be named in PascalCase", Justification = "Xaml Bug")]
public partial class TeleCareOnBoardingView : ContentView
{
    public TeleCareOnBoardingView(TeleCareOnBoardingViewModel teleCareOnBoardingViewModel)
    {
        InitializeComponent();
        // Bindings declared in the XAML resolve against this view model, and child elements
        // inherit it unless they set their own.
        BindingContext = teleCareOnBoardingViewModel;
    }
}
