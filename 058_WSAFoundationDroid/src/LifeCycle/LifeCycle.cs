using Foundation.Core.BusinessLayer.Locator;

namespace WSA.Foundation.LifeCycle.Droid
{
    /// <summary>
    /// Registers the application life-cycle manager the Android activities report to.
    /// </summary>
    public static class LifeCycle
    {
        public static void Init(IBasicServiceCollection serviceCollection, IBasicLocator locator)
        {
            serviceCollection.RegisterSingleton<ILifeCycleManager, LifeCycleManager>();
        }
    }
}
