/*
 * Page that shows power-on delay settings from an injected view model and, when a list item is
 * tapped, has the screen reader speak that item's accessibility text.
 */
using Microsoft.Maui.Accessibility;
using Microsoft.Maui.Controls;
using DRALADEX.Sidebar.Models;
using DRALADEX.Core.ViewModels;

namespace DRALADEX.Core.Views.PowerOnDelays;

public partial class PowerOnDelays : AppBaseContentPage
{
	public PowerOnDelays(PowerOnDelayViewModel powerOnDelayViewModel)
    {
        BindingContext = powerOnDelayViewModel;
		InitializeComponent();
	}

    private static void OnListViewItemTapped(object sender, ItemTappedEventArgs e)
    {
        if (e.Item == null)
        {
            return;
        }

        // Tapped items of any other type, or with no item data, are ignored without an
        // announcement.
        if (e.Item is SettingsListModel settingItem && settingItem.SettingsItemData != null)
        {
            SemanticScreenReader.Announce(settingItem.SettingsItemData.AccessibilityText);
        }
    }

}
