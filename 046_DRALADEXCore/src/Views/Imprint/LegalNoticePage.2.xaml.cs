using DRALADEX.Core.ViewModels.Imprint;

namespace DRALADEX.Core.Views.Imprint;

public partial class LegalNoticePage : AppBaseContentPage
{
    public LegalNoticePage()
	{
        // Builds the XAML layout; bindings expect a LegalNoticePageViewModel context.
        InitializeComponent();
    }
}
