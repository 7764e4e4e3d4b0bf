/*
 * Coordinates app launch and navigation through the main drawer. InitiateLaunchSequence starts the
 * launch, and the Navigate methods move to the setup, brand selection, setup selection, home,
 * acoustic instruction or first screen. Drawer members expose the current item, set the detail
 * page, refresh the items, hide the menu, and raise DrawerItemSelected. CachedViewList is a
 * settable dictionary keyed by string that holds shared state.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using System;
using FoundationUI.Core.Views.MainDrawer;

namespace DRALADEX.Core.Interfaces.Services.Managers;

/// <summary>
/// IAppLaunchManager
/// </summary>
public interface IAppLaunchManager
{
    /// <summary>
    /// Returned as a HashSet, so items that are equal under MasterPageItem equality appear only
    /// once.
    /// </summary>
    HashSet<MasterPageItem> GetDrawerMenuItems();

    Task InitiateLaunchSequence();

    Task NavigateToSetUpScreen();

    void NavigateToManualBrandSelectionScreen();

    void NavigateToSetupSelectionScreen();

    Task NavigateToHomeScreen();

    void NavigateToAcousticInstructionScreen();

    Task NavigateToFirstScreen();

    IDictionary<string, object> CachedViewList { get; set; }

    Task ShowAlphaWarning();

    void SetCurrentPageToRemoteControl();

    void SetCurrentDetailPage(string pageTitle, bool forceSet = false);

    MasterPageItem MainDrawerCurrentItem { get; }

    void UpdateNavigationDrawerItems();

    void DismissPopOverScreen(bool shouldReloadNavigationDrawer);

    /// <summary>
    /// Because this event is a multicast Func delegate, invoking it returns only the last handler's
    /// Task, so that one value cannot be used to await the earlier handlers.
    /// </summary>
    event Func<MasterPageItem, Task> DrawerItemSelected;

    void HideHamburgerMenu();

    Task ValidateServerBackendAlerts();
}
