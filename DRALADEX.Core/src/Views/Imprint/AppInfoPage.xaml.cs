/*
 * Content page whose XAML layout binds to the AppInfoPageViewModel passed in through its
 * constructor.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.Imprint;
using DRALADEX.Core.Views;

namespace DRALADEX.Core.Views.Imprint
{
    public partial class AppInfoPage : AppBaseContentPage
    {
        public AppInfoPage(AppInfoPageViewModel appInfoPageViewModel)
        {
            // The view model is set before the XAML tree is built, so elements inherit it as they
            // are created.
            BindingContext = appInfoPageViewModel;

            InitializeComponent();
        }
    }
}
