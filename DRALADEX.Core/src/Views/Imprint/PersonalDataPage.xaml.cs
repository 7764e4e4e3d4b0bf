/*
 * Creates a MAUI page that uses the injected view model as its binding context, then builds its
 * XAML layout.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.Imprint;

namespace DRALADEX.Core.Views.Imprint;

public partial class PersonalDataPage : AppBaseContentPage
{
    public PersonalDataPage(PersonalDataPageViewModel personalDataPageViewModel)
    {
        // The binding context is set before the XAML elements exist, so their bindings start out
        // pointing at this view model.
        BindingContext = personalDataPageViewModel;

        InitializeComponent();
    }
}
