/*
 * Keeps obsolete registration entry points that forward to ActivityDetection.Init, either directly
 * or after adapting a locator into a service collection.
 */
using System;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.ServiceLocator;

namespace ActivityDetection.Droid.Bootstrapper
{
	public class ActivityDetectionBootstrapper
	{
		[Obsolete("Please use ActivityDetection.Droid.ActivityDetection.Init(IBasicServiceCollection) instead.")]
		public void RegisterActivityDetectionClasses(ILocator locator)
		{
			// The adapter lets the locator overload reuse the service-collection overload rather
			// than registering types itself.
			RegisterActivityDetectionClasses(new LocatorBasicServiceCollectionAdapter(locator));
		}

		[Obsolete("Please use ActivityDetection.Droid.ActivityDetection.Init(IBasicServiceCollection) instead.")]
		public void RegisterActivityDetectionClasses(IBasicServiceCollection serviceCollection)
		{
			ActivityDetection.Init(serviceCollection);
		}
	}
}
