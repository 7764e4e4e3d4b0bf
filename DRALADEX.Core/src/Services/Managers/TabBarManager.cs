/*
 * Passes tab bar notifications on to the assigned home view model so it can refresh tab
 * visibility; while none is assigned, Notify does nothing.
 */
using DRALADEX.Core.ViewModels;

namespace DRALADEX.Core.Services.Managers
{
    public class TabBarManager : ITabBarNotification
    {
        public HomeViewModel HomeViewModel { get; set; }

        public void Notify()
        {
            HomeViewModel?.UpdateTabVisibility();
        }
    }
}
