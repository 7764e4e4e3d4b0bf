/*
 * Help page that binds its injected view model, then builds the XAML interface.
 */
using Microsoft.Maui.Controls;
namespace DRALADEX.Core.Views.Help;

public partial class HelpPage : AppBaseContentPage
{
    public HelpPage(ViewModels.Help.HelpViewModel helpViewModel)
    {
        // Set before InitializeComponent so the XAML bindings find this context when created.
        BindingContext = helpViewModel;

        InitializeComponent();
    }
}
