using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.ProgramSetup;

using DRALADEX.Core.ViewModels;
namespace DRALADEX.Core.Views.ProgramSetup;

/// <summary>
/// Page that displays Universal Tinnitus configuration/sequence
/// </summary>
public partial class UniversalTinnitusConfigurationPage
{
    /// <summary>
    /// Method to construct a new instance of <see cref="UniversalTinnitusConfigurationPage"/>
    /// </summary>
    /// <param name="universalTinnitusConfigurationViewModel">Constructor injected ViewModel</param>
    public UniversalTinnitusConfigurationPage(UniversalTinnitusConfigurationViewModel universalTinnitusConfigurationViewModel)
    {
        // Set before InitializeComponent so the compiled bindings (x:DataType) resolve against the
        // view model on first load rather than re-evaluating afterwards.
        BindingContext = universalTinnitusConfigurationViewModel;
        InitializeComponent();
    }
}
