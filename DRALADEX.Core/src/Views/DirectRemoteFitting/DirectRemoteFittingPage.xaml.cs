/*
 * Content page that takes its view model through the constructor and uses it as the XAML binding
 * context.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.DirectRemoteFitting;
using Microsoft.Maui.Controls.Xaml;

namespace DRALADEX.Core.Views.DirectRemoteFitting;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class DirectRemoteFittingPage : AppBaseContentPage
{
	public DirectRemoteFittingPage(DirectRemoteFittingViewModel directRemoteFittingViewModel)
	{
        // Assigned before InitializeComponent, so XAML bindings find the view model as they are
        // created.
        BindingContext = directRemoteFittingViewModel;
        InitializeComponent();
	}
}
