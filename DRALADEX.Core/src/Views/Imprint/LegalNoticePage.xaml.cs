using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.Imprint;

using DRALADEX.Core.ViewModels;
namespace DRALADEX.Core.Views.Imprint
{
    /// <summary>
    /// "Legal Notice" page.
    /// </summary>
    public partial class LegalNoticePage : AppBaseContentPage
    {
        /// <summary>
        /// Initialise the "Legal Notice" page.
        /// </summary>
        /// <param name="legalNoticePageViewModel">"Legal notice" page view model, injected via constructor.</param>
        public LegalNoticePage(LegalNoticePageViewModel legalNoticePageViewModel)
        {
            // BindingContext is set before InitializeComponent, so XAML bindings resolve against
            // this view model as they are created.
            this.BindingContext = legalNoticePageViewModel;
            InitializeComponent();
        }
    }
}
