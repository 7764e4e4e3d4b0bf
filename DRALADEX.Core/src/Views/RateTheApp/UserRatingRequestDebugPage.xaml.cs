/*
 * Sets the injected view model as binding context, then loads the XAML-defined controls.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.RateTheApp;

namespace DRALADEX.Core.Views.RateTheApp;



public partial class UserRatingRequestDebugPage
{
    public UserRatingRequestDebugPage(UserRatingRequestDebugViewModel userRatingRequestDebugViewModel)
    {
        // Set before loading so bindings find it immediately.
        BindingContext = userRatingRequestDebugViewModel;
        
        InitializeComponent();
    }
}
