/*
 * Each test gets its own DryIoc container holding the app's registrations from
 * MiscTests.AppClasses, a throwaway SQLite file, the real HTTP and serialization services, and
 * DispatchProxy fakes for the remaining platform services. Fake replaces one service with a proxy
 * whose methods answer from a table keyed by method name. The first test drives the consent
 * navigation against a failing consent service. The second sends the practice lookup with a
 * backend address that lacks its scheme. The third asks the wellbeing date check about a past date
 * while nothing is stored.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using Component.Consent.Abstraction.Services;
using Component.Contracts;
using DRALADEX.Core.Services.Backend;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.FitBitForHearingDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Telecare.Connection.Interfaces;
using DRALADEX.Core.Services.Telecare.Interfaces;
using DRALADEX.Core.Services.Utilities;
using DryIoc;
using Foundation.Core.BusinessLayer.HttpManager;
using Foundation.Locator.DryIoc;
using WSA.Foundation.Locator.Basic;
using Xunit;

namespace AppCore.Tests
{
    /// <summary>
    /// Through the services BootstrapperBase.RegisterAppClasses registers: the telecare consent navigation's
    /// loading view, the practice lookup when its request cannot be made, and the wellbeing date check.
    /// </summary>
    [Collection("Locator")]
    public class TelecareServicesTests
    {
        /// <summary>
        /// Because of the Replace rule, a registration made after RegisterAppClasses, such as any
        /// Fake, overrides the app's own registration for that service.
        /// </summary>
        private readonly Container _container = new Container(Rules.Default.WithoutThrowOnRegisteringDisposableTransient().WithDefaultIfAlreadyRegistered(IfAlreadyRegistered.Replace));

        public TelecareServicesTests()
        {
            var locator = new DryIocLocatorAdapter(_container);
            // The locator is installed through the static BasicLocator, so this class sits in the
            // Locator collection, whose tests xUnit runs one at a time.
            BasicLocator.Initialize(locator);
            new MiscTests.AppClasses().RegisterAppClasses(locator, _container);
            // A fresh GUID in the file name gives every test instance its own database file, so no
            // test reads rows stored by another.
            locator.RegisterInstance(new SQLite.SQLiteConnection(Path.Combine(Path.GetTempPath(), $"draladex-services-{Guid.NewGuid():N}.db3"), true));
            locator.RegisterSingleton<IHttpManager, HttpManager>();
            locator.RegisterSingleton<Foundation.Core.BusinessLayer.Manager.HttpManager.ISerializationService, Foundation.Core.BusinessLayer.Manager.HttpManager.SerializationService>();
            locator.RegisterSingleton<WSA.Foundation.Acoustic.Abstractions.IHearingSystemFactory, WSA.Foundation.Acoustic.HearingSystem.AcousticHearingSystemFactory>();
            Fake<WSA.Foundation.Logger.IAppCenterTracker>();
            Fake<WSA.Foundation.LifeCycle.ILifeCycleManager>();
            Fake<DRALADEX.Core.Services.Tracking.IVersionTrackingService>();
            Fake<DRALADEX.Core.Services.Helpers.ISetHomepageHelperService>();
        }

        /// <summary>
        /// Entries in answers are keyed by method name; a property getter is keyed as, for example,
        /// "get_Platform".
        /// </summary>
        private T Fake<T>(params (string Method, Func<object[], object> Answer)[] answers) where T : class
        {
            var fake = DispatchProxy.Create<T, SetupTests.Quiet>();
            foreach (var (method, answer) in answers)
                ((SetupTests.Quiet)(object)fake).Answers[method] = answer;
            // Registering the proxy instance replaces any earlier registration of T. It is also
            // returned, so a test can keep hold of it.
            _container.RegisterInstance(fake);
            return fake;
        }

        /// <summary>A consent handling that fails still takes the loading view away.</summary>
        [Fact]
        public async Task FailedConsentHandlingStillDismissesTheLoadingView()
        {
            var shown = new List<string>();
            // Both calls append to the same list, so the assertion below checks their order as
            // well as their count.
            Fake<DRALADEX.Core.Interfaces.Native.INativeActivityIndicator>(("ShowLoadingView", _ => { shown.Add("shown"); return null; }),
                ("DismissLoadingView", _ => { shown.Add("dismissed"); return null; }));
            Fake<DRALADEX.Core.Services.ActivitiyIndicatorFactory.IActivityIndicatorFactory>();
            Fake<IConsentNavigationService>();
            // Task.FromException returns an already-faulted task, so the error is raised where the
            // caller awaits the task, not when the method is called.
            Fake<IConsentManagementService>(("ManageConsentStatus", _ => Task.FromException(new InvalidOperationException("consent page could not be opened"))));
            var userInterface = _container.Resolve<IUserInterfaceService>();

            await Assert.ThrowsAsync<InvalidOperationException>(() => userInterface.NavigateToConsentSwitchPage());
            // The loading view is dismissed even though the exception still reaches the caller.
            Assert.Equal(new[] { "shown", "dismissed" }, shown);
        }

        /// <summary>A practice lookup whose request cannot be built is a failure with its reason, not a success.</summary>
        [Fact]
        public async Task PracticeLookupThatCannotBeSentIsAFailure()
        {
            // the backend address given without its scheme
            Environment.SetEnvironmentVariable(BackendUrlService.BackendUrlSetting, "127.0.0.1:5080");
            var configuration = _container.Resolve<IConfigurationService>();
            await configuration.SetConfiguration(ConfigurationKeys.SerialNumberLeft, "1811A0042");

            try
            {
                var practice = await _container.Resolve<IPracticeInfoService>().GetZENTANIXInformation();

                Assert.Null(practice.Model);
                Assert.NotEqual(HttpOperationResultState.Success, practice.ResultState);
                Assert.False(string.IsNullOrEmpty(practice.Message));
            }
            finally
            {
                // The finally block resets the setting even if an assertion fails, so the
                // schemeless address never reaches a later test that reads it.
                Environment.SetEnvironmentVariable(BackendUrlService.BackendUrlSetting, null);
            }
        }

        /// <summary>Before any wellbeing summary is stored, a past date is answered as not valid.</summary>
        [Fact]
        public void NoDateIsValidBeforeAnySummaryIsStored()
        {
            // The utility is built by hand from the container's configuration manager, a data
            // manager over the container's BleDataBase, and its date provider.
            var utils = new Fb4HUtils(_container.Resolve<IFoundationConfigurationManager>(),
                new Fb4HDataManager(_container.Resolve<BleDataBase>()), _container.Resolve<IDateTimeProvider>());

            Assert.False(utils.IsValidDate(DateTime.Now.AddDays(-3)));
        }
    }
}
