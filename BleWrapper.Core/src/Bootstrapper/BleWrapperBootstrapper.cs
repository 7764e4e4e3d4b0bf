using Foundation.Core.BusinessLayer.ServiceLocator;

namespace BleWrapper.Core.Bootstrapper
{
	public class BleWrapperBootstrapper
	{
		/// <summary>
		/// Platforms override this to register their own services; the base registers nothing.
		/// </summary>
		public virtual void RegisterPlatformClasses(ILocator locator)
		{
		}

		public void RegisterClasses(ILocator locator)
		{
			// Hooked before platform registration, so the callback is already in place when
			// overrides run.
			locator.RegisterOnLocatorIsInitialized(OnLocatorInitialized);

			RegisterPlatformClasses(locator);
		}

		static void OnLocatorInitialized(ILocator locator)
		{
			// After callback has been received once, we should remove the callback.
			Locator.Current.UnregisterFromLocatorIsInitialized(OnLocatorInitialized);

		}
	}
}
