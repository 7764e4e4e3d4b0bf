/*
 * Builds the program selector page from its markup and binds it to the supplied view model.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.ViewModels.ProgramSetup;

using DRALADEX.Core.ViewModels;
namespace DRALADEX.Core.Views.ProgramSetup;

public partial class ProgramSelectorPage
{
    public ProgramSelectorPage(ProgramSelectorViewModel vm)
    {
        InitializeComponent();
        // Bindings declared in the page's markup resolve against this view model.
        BindingContext = vm;
    }
}
