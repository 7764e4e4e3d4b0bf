/*
 * XAML page code-behind deriving from the app's aliased base content page; its constructor only
 * loads markup.
 */
using DRALADEX.Core.ViewModels.Setup;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views.Setup
{       
    using AppBaseContentPage = DRALADEX.Core.Base.AppBaseContentPage;
    public partial class NoInternetPage : AppBaseContentPage
    {
        public NoInternetPage()
        {
            InitializeComponent();
        }
    }
}
