/*
 * Lets a HiSettingsContext be filled one part at a time in a single expression. No copy is made,
 * so the caller's own instance changes, and setting the same part again replaces the earlier
 * value.
 */
using Component.DigitalAssistant.Wrapper.Model;

namespace DRALADEX.DigitalAssistant.Configuration.DigitalAssistant
{
    /// <summary>
    /// Fluent setters used by HiSettingsContextBuilder; each assigns one part in place and returns
    /// the same context for chaining.
    /// </summary>
    public static class HiSettingsContextExtensions
    {
        public static HiSettingsContext WithDigitalAssistantStatus(this HiSettingsContext hiSettingsContext, DigitalAssistantStatus digitalAssistantStatus)
        {
            // No null check is made: a null status is stored as given, and a null context throws
            // NullReferenceException here.
            hiSettingsContext.DigitalAssistantStatus = digitalAssistantStatus;
            return hiSettingsContext;
        }

        public static HiSettingsContext WithFittingContext(this HiSettingsContext hiSettingsContext, FittingContext fittingContext)
        {
            // The builder passes a context built from gain limits and channel gains.
            hiSettingsContext.FittingContext = fittingContext;
            return hiSettingsContext;
        }

        public static HiSettingsContext WithActorSettings(this HiSettingsContext hiSettingsContext, ActorSettings actorSettings)
        {
            hiSettingsContext.ActorSettings = actorSettings;
            return hiSettingsContext;
        }
    }
}
