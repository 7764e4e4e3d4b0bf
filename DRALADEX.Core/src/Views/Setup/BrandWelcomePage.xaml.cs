/*
 * Code-behind for a MAUI page that takes its view model through the constructor and binds to it.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.Setup;

namespace DRALADEX.Core.Views.Setup;

public partial class BrandWelcomePage
{
    public BrandWelcomePage(BrandWelcomeViewModel brandWelcomeViewModel)
    {
        // The context is set before the XAML loads, so the elements built by InitializeComponent
        // inherit it when they are created.
        this.BindingContext = brandWelcomeViewModel;
        this.InitializeComponent();
    }
}
