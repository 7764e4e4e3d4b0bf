/*
 * Gives this partial page a parameterless constructor that builds its XAML-declared layout through
 * InitializeComponent.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.Imprint;

using DRALADEX.Core.ViewModels;
namespace DRALADEX.Core.Views.Imprint;

public partial class LegalNoticePage : AppBaseContentPage
{
    public LegalNoticePage()
	{
        InitializeComponent();
    }
}
