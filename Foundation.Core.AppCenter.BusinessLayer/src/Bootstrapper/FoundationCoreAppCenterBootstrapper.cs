/*
 * Registers the App Center tracker with the service locator and, once the locator reports it is
 * initialized, records this bootstrapper's meta-information. The basic-locator overload adapts its
 * argument and forwards to the ILocator overload. The initialized callback resolves the
 * meta-information manager, registers data built from this object's type, and then unsubscribes
 * itself.
 */
using Foundation.Core.AppCenter.BusinessLayer.Logger.AppCenter;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Logger.AppCenter;
using Foundation.Core.BusinessLayer.MetaInformation;
using Foundation.Core.BusinessLayer.ServiceLocator;

namespace Foundation.Core.AppCenter.BusinessLayer.Bootstrapper
{
    public class FoundationCoreAppCenterBootstrapper
    {
            /// <summary>
            /// Registers through the app's basic locator; the registrations go to the same container.
            /// </summary>
            public void RegisterAppCenterClasses(global::Foundation.Core.BusinessLayer.Locator.IBasicServiceCollection serviceCollection, global::Foundation.Core.BusinessLayer.Locator.IBasicLocator locator)
            {
                // A basic locator that already implements ILocator is used directly; otherwise it
                // is wrapped in a new Locator.
                RegisterAppCenterClasses(locator as ILocator ?? new global::Foundation.Core.BusinessLayer.ServiceLocator.Locator(locator));
            }

            public void RegisterAppCenterClasses(ILocator locator)
            {
                // Both interfaces are chained before SingleInstance, so either one resolves to the
                // same shared AppCenterTracker.
                locator.RegisterType<AppCenterTracker>().As<IAppCenterTracker>().As<WSA.Foundation.Logger.IAppCenterTracker>().SingleInstance();
                // Meta-information registration calls Resolve, so it is put off until this
                // initialized callback fires rather than done during registration.
                locator.RegisterOnLocatorIsInitialized(LocatorInitialized);
            }

            private void LocatorInitialized(ILocator locator)
            {
                RegisterMetaInformation(locator);
                // Unregistering the same method group removes this callback, so it does not
                // register the meta-information again on a later notification.
                locator.UnregisterFromLocatorIsInitialized(LocatorInitialized);
            }

            private void RegisterMetaInformation(ILocator locator)
            {
                var metaInformationmanager = locator.Resolve<IMetaInformationManager>();
                // GetType() returns the runtime type, so a derived bootstrapper would register its
                // own type here.
                var metaData = MetaInformationData.FromType(GetType());

                metaInformationmanager.RegisterInformation(metaData);
            }

            public static FoundationCoreAppCenterBootstrapper Create() => new FoundationCoreAppCenterBootstrapper();
    }
}
