using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.Imprint;

using DRALADEX.Core.ViewModels;
namespace DRALADEX.Core.Views.Imprint;

/// <summary>
///     Page titled "About" with list of imprint information. 
/// </summary>
public partial class ImprintPage : AppBaseContentPage
{
    public ImprintPage(ImprintPageViewModel imprintPageViewModel)
    {
        // Set before InitializeComponent, so the XAML bindings resolve against this view model as
        // soon as they load.
        BindingContext = imprintPageViewModel;
        InitializeComponent();
    }
}
