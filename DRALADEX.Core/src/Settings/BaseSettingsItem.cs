/*
 * Base for settings entries that report usage: the constructor pulls the feature tracking service
 * from the basic service locator, and subclasses call TrackingEventData to send a single named
 * value as a statistics event.
 */
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Contracts.Models;
using DRALADEX.Sidebar.Models;
using DRALADEX.Sidebar.Models.Builders;
using DRALADEX.Sidebar.Models.Utilities;
using WSA.Foundation.Locator.Basic;

namespace DRALADEX.Core.Settings
{
    public abstract class BaseSettingsItem
    {
        protected const string HelpIconFontFamily = "ElviRioSettings";
        protected readonly IFeatureTrackingService FeatureTrackingService;

        protected BaseSettingsItem()
        {
            FeatureTrackingService = BasicLocator.CurrentBasic.Resolve<IFeatureTrackingService>();
        }

        /// <summary>
        /// Wraps one eventName/value pair in an event of type eventType and sends it under the
        /// general statistics context.
        /// </summary>
        protected void TrackingEventData(string eventType, string eventName, string value)
        {
            var dataTrackingEvent = new DataTrackingEvent(eventType)
            {
                {eventName, value}
            };
            FeatureTrackingService.TrackEvent(DataTrackingContext.StatisticsGeneral, dataTrackingEvent);
        }
    }
}
