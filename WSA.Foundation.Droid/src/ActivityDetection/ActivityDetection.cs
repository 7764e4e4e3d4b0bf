using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Droid.ApplicationLayer.Manager;
using WSA.Foundation.ActivityDetection.Abstractions;

namespace WSA.Foundation.ActivityDetection.Droid
{
    /// <summary>
    /// Registers the activity detection of the Android app: the phone's activity recognition (ActivityDetection.Droid) behind
    /// <see cref="IActivityDetectionService"/>.
    /// </summary>
    public static class ActivityDetection
    {
        public static void Init(IBasicServiceCollection serviceCollection, IBasicLocator locator)
        {
            // the activity recognition asks for its permission through the Foundation permission manager
            if (!locator.IsRegistered<IPermissionManager>())
            {
                serviceCollection.RegisterSingleton<IPermissionManager, PermissionManager>();
            }

            global::ActivityDetection.Droid.ActivityDetection.Init(serviceCollection);
            serviceCollection.RegisterSingleton<IActivityDetectionService, ActivityDetectionService>();
        }
    }
}
