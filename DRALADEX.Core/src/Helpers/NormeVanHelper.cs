/*
 * Sends the tracking event before navigation starts, because NavigateToNormeVan calls
 * TrackNormeVan synchronously. The event is therefore recorded even if the navigation that follows
 * does not complete. Only the navigation task is returned to the caller.
 */
using System.Globalization;
using System.Threading.Tasks;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Contracts;
using Component.Contracts.Models;
using DRALADEX.Core.Interfaces.Services.Managers;
using DRALADEX.Core.Models;
using DRALADEX.Core.Models.DataTracking;
using DRALADEX.Navigation.Contracts;

namespace DRALADEX.Core.Helpers
{
    /// <summary>
    /// Opens the normevan page and records which way the user got there.
    /// </summary>
    public sealed class NormeVanHelper : INormeVanHelper
    {
        private readonly IAppLaunchManager _appLaunchManager;
        private readonly IFeatureTrackingService _featureTrackingService;
        private readonly INavigationService _navigationService;

        public NormeVanHelper(IAppLaunchManager appLaunchManager, IFeatureTrackingService dataTrackingService,
            INavigationService navigationService)
        {
            _appLaunchManager = appLaunchManager;
            _featureTrackingService = dataTrackingService;
            _navigationService = navigationService;
        }

        public Task NavigateToNormeVan(NormeVanNavigation navigationMode)
        {
            TrackNormeVan(navigationMode);
            return _navigationService.NavigateAsync(DraladexViewPaths.NormeVanPage);
        }

        private void TrackNormeVan(NormeVanNavigation navigationMethod)
        {
            // These hold "True" and "False" from bool.ToString with the invariant culture. Despite
            // their names, both flags below are picked from these two strings.
            var naviByDrawerMenu = true.ToString(CultureInfo.InvariantCulture);
            var naviByWidget = false.ToString(CultureInfo.InvariantCulture);

            // ViaMenu is reported under the drawer-menu key; any other mode yields "False" for
            // it.
            var isNaviByDrawerMenu = (navigationMethod == NormeVanNavigation.ViaMenu) ? naviByDrawerMenu : naviByWidget;
            // ViaIcon sets the icon flag to "True". A mode that is neither ViaMenu nor ViaIcon
            // reports "False" under both keys.
            var isNaviByIcon = (navigationMethod == NormeVanNavigation.ViaIcon) ? naviByDrawerMenu : naviByWidget;

            var wellbeingActivityData = new DataTrackingEvent(DataTrackingEventType.WellbeingNormeVan)
            {
                            {DataTrackingName.NavigateViaDrawerMenu,  isNaviByDrawerMenu },
                            {DataTrackingName.NavigateViaIcon, isNaviByIcon },
                    };

            _featureTrackingService.TrackEvent(DataTrackingContext.Always,
                    wellbeingActivityData
                    );
        }
    }
}
