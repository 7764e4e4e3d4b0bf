/*
 * A settings page whose XAML bindings use the view model passed to its constructor.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.Settings.Version;

namespace DRALADEX.Core.Views.Settings.Version;

public partial class VersionsPage : AppBaseContentPage
{
    public VersionsPage(VersionsPageViewModel versionsViewModel)
    {
        // Assigned first, so the bindings that InitializeComponent creates already have their
        // source.
        BindingContext = versionsViewModel;
        InitializeComponent();
    }
}
