/*
 * Page code-behind that binds the injected view model and, on a list tap, has the screen reader
 * announce the tapped settings item's accessibility text.
 */
using AsyncAwaitBestPractices;
using Microsoft.Maui.Accessibility;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using DRALADEX.Sidebar.Models;
using DRALADEX.Core.ViewModels;

namespace DRALADEX.Core.Views.LowBatteryIntervals;

public partial class LowBatteryInterval : AppBaseContentPage
{
    #region Constructors

    public LowBatteryInterval(LowBatteryIntervalViewModel lowBatteryIntervalViewModel)
    {
        // Set first so the bindings built in InitializeComponent already see the view model.
        BindingContext = lowBatteryIntervalViewModel;

        InitializeComponent();
    }

    #endregion

    private static void OnListViewItemTapped(object sender, ItemTappedEventArgs e)
    {
        if (e.Item == null)
        {
            return;
        }

        // Taps on items of another type, or on items without settings data, announce nothing.
        SettingsListModel? model = e.Item as SettingsListModel;
        if (model != null && model.SettingsItemData != null)
        {
            SemanticScreenReader.Announce(model.SettingsItemData!.AccessibilityText);
        }
    }
}
