using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.Imprint;

using DRALADEX.Core.ViewModels;
namespace DRALADEX.Core.Views.Imprint
{
    public partial class LegalNoticePage : AppBaseContentPage
    {
        public LegalNoticePage(LegalNoticePageViewModel legalNoticePageViewModel)
        {
            // BindingContext is set before InitializeComponent, so XAML bindings resolve against
            // this view model as they are created.
            this.BindingContext = legalNoticePageViewModel;
            InitializeComponent();
        }
    }
}
