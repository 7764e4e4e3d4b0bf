using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.Imprint;

using DRALADEX.Core.ViewModels;
namespace DRALADEX.Core.Views.Imprint;

/// <summary>
/// "Legal Notice" page.
/// </summary>
public partial class LegalNoticePage : AppBaseContentPage
{

    #region Constructors

    /// <summary>
    /// Initialise the "Legal Notice" page.
    /// </summary>
    /// <param name="legalNoticePageViewModel">"Legal notice" page view model, injected via constructor.</param>
    public LegalNoticePage(LegalNoticePageViewModel legalNoticePageViewModel)
        : base(legalNoticePageViewModel)
    {
        // The context is set before InitializeComponent so that bindings built from the XAML
        // resolve against this view model when they are first created.
        this.BindingContext = legalNoticePageViewModel;
        this.InitializeComponent();
    }

    #endregion

}
