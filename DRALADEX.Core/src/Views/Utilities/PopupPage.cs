using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.PlatformConfiguration;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;
using Mopups.Pages;

namespace DRALADEX.Core.Views.Utilities;

/// <summary>
///     PopupPage class to display Info View
/// </summary>
internal class PopupPage : Mopups.Pages.PopupPage
{
    /// <summary>
    /// Keeps popup content inside the iOS safe area; other platforms ignore this.
    /// </summary>
    public PopupPage() => this.On<iOS>().SetUseSafeArea(true);
}
