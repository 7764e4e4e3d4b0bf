/*
 * Builds the hands-free page, with its XAML bindings resolved against the view model passed in.
 */
using Microsoft.Maui.Controls;

using DRALADEX.Core.ViewModels.HandsFree;
namespace DRALADEX.Core.Views.HandsFree;

public partial class HandsFreePage : AppBaseContentPage
{
    public HandsFreePage(HandsFreeViewModel handsFreeViewModel)
    {
        // Assigned before InitializeComponent, so bindings find the view model as the markup
        // creates them.
        BindingContext = handsFreeViewModel;
        InitializeComponent();
    }
}
