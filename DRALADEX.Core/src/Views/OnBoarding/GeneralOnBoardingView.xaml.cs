using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.OnBoarding;

namespace DRALADEX.Core.Views.OnBoarding;

/// <summary>
/// This view contains the generic on boarding screen for hearing aids
/// </summary>
public partial class GeneralOnBoardingView
{
    public GeneralOnBoardingView(GeneralOnBoardingViewModel generalOnBoardingViewModel)
    {
        // Must run first so the XAML elements exist before the binding context is set.
        InitializeComponent();
        
        // The XAML binds BackgroundColor and TextColor, so these colours come from this view
        // model.
        BindingContext = generalOnBoardingViewModel;
    }
}
