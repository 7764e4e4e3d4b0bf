/*
 * Shows a MAUI page whose XAML-defined controls bind to a view model passed in through the
 * constructor.
 */
using Microsoft.Maui.Controls;
namespace DRALADEX.Core.Views.Permission;

using DRALADEX.Core.ViewModels.Permission;
using DRALADEX.Core.Views;

using DRALADEX.Core.ViewModels;
public partial class PermissionPage : AppBaseContentPage
{
    public PermissionPage(PermissionViewModel permissionViewModel)
    {
        // Set before InitializeComponent, so the XAML's controls inherit this context as they are
        // created.
        this.BindingContext = permissionViewModel;
        this.InitializeComponent();
    }
}
