using Foundation.Core.BusinessLayer.Locator;

namespace WSA.Foundation.LifeCycle.Droid
{
    /// <summary>
    /// Registers the application life-cycle manager the Android application object reports to.
    /// </summary>
    public static class LifeCycle
    {
        public static void Init(IBasicServiceCollection serviceCollection, IBasicLocator locator)
        {
            // One manager: the application object reports to it as observer, the app's services listen to it as manager.
            serviceCollection.RegisterManySingleton<LifeCycleManager>(typeof(ILifeCycleManager), typeof(ILifeCycleObserver));
        }
    }
}
