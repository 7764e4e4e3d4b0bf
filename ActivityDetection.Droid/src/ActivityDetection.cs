/*
 * Registers the Android activity detection types as singletons in the given service collection, so
 * the platform manager resolves through the core interface.
 */
using Foundation.Core.BusinessLayer.Locator;

namespace ActivityDetection.Droid
{
    public static class ActivityDetection
    {
        /// <summary>
        /// Initializes the activity detection.
        /// </summary>
        /// <param name="serviceCollection">The service collection.</param>
        public static void Init(IBasicServiceCollection serviceCollection)
        {
            serviceCollection.RegisterSingleton<ActivityIntentService>();
            serviceCollection.RegisterSingleton<GoogleApiClientManager>();
            // The intent service resolves this interface when created and forwards results only if
            // it gets this Android manager.
            serviceCollection.RegisterSingleton<Core.IActivityDetectionManager, ActivityDetectionManager>();
        }
    }
}
