/*
 * Page that takes its view model through the constructor and, when a list item is tapped, has the
 * screen reader speak that item's accessibility text.
 */
using DRALADEX.Sidebar.Models;
using DRALADEX.Core.ViewModels.AudioStreamUsage;
using Microsoft.Maui.Accessibility;
using Microsoft.Maui.Controls;

namespace DRALADEX.Core.Views.AudioStreamUsage;

public partial class AudioStreamUsage : AppBaseContentPage
{
    public AudioStreamUsage(AudioStreamUsageViewModel audioStreamUsageViewModel)
    {
        BindingContext = audioStreamUsageViewModel;
        InitializeComponent();
    }

    private static void OnListViewItemTapped(object sender, ItemTappedEventArgs e)
    {
        if (e.Item is null)
        {
            return;
        }

        // Tapped items of any other type, or without settings data, are ignored and nothing is
        // announced.
        if (e.Item is SettingsListModel listItem && listItem.SettingsItemData != null)
        {
            SemanticScreenReader.Announce(listItem.SettingsItemData.AccessibilityText);
        }
    }
}
