/*
 * Creates bootstrapper instances and keeps two obsolete registration entry points that both end in
 * Fapi.Init.
 */
using Foundation.Core.BusinessLayer.ServiceLocator;
using System;
using Foundation.Core.BusinessLayer.Locator;

namespace Fapi.Core.Bootstrapper
{
	public class FapiCoreBootstrapper
	{
		public static FapiCoreBootstrapper Create()
		{
			return new FapiCoreBootstrapper();
		}

		[Obsolete("Please use Fapi.Core.Fapi.Init(IBasicServiceCollection, IBasicLocator) instead.")]
		public void RegisterFapiCoreClasses(ILocator locator)
		{
			// The same locator fills both roles: it is wrapped in
			// LocatorBasicServiceCollectionAdapter to act as the service collection, and it is
			// also passed directly as the IBasicLocator.
			RegisterFapiCoreClasses(new LocatorBasicServiceCollectionAdapter(locator), locator);
		}

		[Obsolete("Please use Fapi.Core.Fapi.Init(IBasicServiceCollection, IBasicLocator) instead.")]
		public void RegisterFapiCoreClasses(IBasicServiceCollection serviceCollection, IBasicLocator locator)
		{
			Fapi.Init(serviceCollection, locator);
		}
	}
}
