/*
 * MAUI page that receives its view model through the constructor and binds its XAML to it.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.Audiologist;

namespace DRALADEX.Core.Views.Audiologist;

public partial class PracticeInfoPage : AppBaseContentPage
{
    public PracticeInfoPage(PracticeInfoViewModel practiceInfoViewModel)
    {
        // Set before InitializeComponent so XAML bindings find this view model as soon as they are
        // created.
        BindingContext = practiceInfoViewModel;
        InitializeComponent();
    }
}
