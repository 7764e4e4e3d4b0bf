/*
 * Builds a container per test from the app's own class registrations plus a temporary SQLite file
 * and an HTTP stack. It then exercises three flows end to end: starting a telecare connection,
 * looking up the practice over HTTP from a backend run on this machine, and changing the app
 * language. Tests shape the faked interfaces by naming a member and the answer it gives. Because
 * the container replaces earlier registrations, a test can override a fake the constructor already
 * made. Static UI and culture state set by the tests is reset in Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Component.Contracts;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models.WebService;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.Backend;
using DRALADEX.Core.Services.Bootstrapper;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Telecare.Connection.Interfaces;
using DRALADEX.Core.Services.Telecare.Interfaces;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.Services.Utilities.Language;
using DRALADEX.Core.ViewModels.Utilities;
using DRALADEX.Core.Views.Widgets;
using DryIoc;
using Foundation.Core.BusinessLayer.HttpManager;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Locator.DryIoc;
using Xunit;

namespace AppCore.Tests
{
    /// <summary>
    /// Through the services BootstrapperBase.RegisterAppClasses registers: the telecare connection's
    /// preparation and loading page, the practice lookup by the aids' serial numbers and the language change.
    /// </summary>
    [Collection("Locator")]
    public class TelecarePracticeAndLanguageTests : IDisposable
    {
        /// <summary>
        /// With Replace, a later registration of the same service wins, so Fake calls inside a test
        /// override those from the constructor, such as the native activity indicator.
        /// </summary>
        private readonly Container _container = new Container(Rules.Default.WithoutThrowOnRegisteringDisposableTransient().WithDefaultIfAlreadyRegistered(IfAlreadyRegistered.Replace));

        public TelecarePracticeAndLanguageTests()
        {
            var locator = new DryIocLocatorAdapter(_container);
            BasicLocator.Initialize(locator);
            // The app's registrations go in first; everything registered after them replaces them
            // or adds to them.
            new MiscTests.AppClasses().RegisterAppClasses(locator, _container);
            locator.RegisterInstance(new SQLite.SQLiteConnection(Path.Combine(Path.GetTempPath(), $"draladex-services-{Guid.NewGuid():N}.db3"), true));
            locator.RegisterSingleton<IHttpManager, HttpManager>();
            locator.RegisterSingleton<Foundation.Core.BusinessLayer.Manager.HttpManager.ISerializationService, Foundation.Core.BusinessLayer.Manager.HttpManager.SerializationService>();
            locator.RegisterSingleton<WSA.Foundation.Acoustic.Abstractions.IHearingSystemFactory, WSA.Foundation.Acoustic.HearingSystem.AcousticHearingSystemFactory>();
            Fake<WSA.Foundation.Logger.IAppCenterTracker>();
            Fake<WSA.Foundation.LifeCycle.ILifeCycleManager>();
            Fake<DRALADEX.Core.Services.Tracking.IVersionTrackingService>();
            // the platform head's loading dialog; configuring the aids from the practice's fitting, the home page and the
            // assistant are the steps after linking (TelecareTests)
            Fake<DRALADEX.Core.Interfaces.Native.INativeActivityIndicator>();
            Fake<IHearingAidsService>();
            Fake<DRALADEX.Core.Services.Helpers.ISetHomepageHelperService>();
            Fake<Component.DigitalAssistant.Interfaces.IDigitalAssistantClientAdapter>();
        }

        public void Dispose()
        {
            // Application.Current and AppResources.Culture are static and are set by the tests, so
            // they are cleared to keep later tests in the Locator collection from starting with
            // them.
            Xamarin.Forms.Application.Current = null;
            Microsoft.Maui.Controls.Application.Current = null;
            AppResources.Culture = null;
        }

        /// <summary>
        /// Each tuple maps a member name, with property getters written as get_Name, to a function
        /// that receives the call's arguments and returns its result; the proxy is registered as T
        /// and also returned.
        /// </summary>
        private T Fake<T>(params (string Method, Func<object[], object> Answer)[] answers) where T : class
        {
            var fake = DispatchProxy.Create<T, SetupTests.Quiet>();
            foreach (var (method, answer) in answers)
                ((SetupTests.Quiet)(object)fake).Answers[method] = answer;
            _container.RegisterInstance(fake);
            return fake;
        }

        /// <summary>The connection's preparation asks for the phone's permissions, then shows the connecting page.</summary>
        [Fact]
        public async Task StartingATelecareConnectionAsksForThePermissionsAndShowsTheConnectingPage()
        {
            ElviRioData.ApplicationPlatform = MobilePlatform.Android;
            // the app's MAUI application holds the styles of the loading page (the host gives the named font sizes)
            Xamarin.Forms.Forms.Init(null, null);
            Microsoft.Maui.Controls.DependencyService.RegisterSingleton(DispatchProxy.Create<Microsoft.Maui.Controls.Internals.IFontNamedSizeService, SetupTests.Quiet>());
            // The ??= keeps an existing MAUI application and only creates one, holding the app's
            // resource dictionary, when none is set.
            Microsoft.Maui.Controls.Application.Current ??= new Microsoft.Maui.Controls.Application { Resources = new DRALADEX.Core.Resources.AppResourceDictionary() };
            var asked = new List<PermissionType>();
            var shown = new List<object>();
            var localPushEnabled = false;
            Fake<IInternetConnectivityWatchdog>(("IsInternetConnected", _ => Task.FromResult(true)));
            // Each request is answered Granted and added under a lock; the check below sorts both
            // sides, so neither concurrent calls nor call order change the outcome.
            Fake<IPermissionManager>(("GetPermissionStatusAsync", a => { lock (asked) asked.Add((PermissionType)a[0]); return Task.FromResult(PermissionStatus.Granted); }));
            Fake<DRALADEX.Core.Services.Permission.INotificationPermissionService>();
            Fake<ILocalNotificationService>(("EnableLocalPushNotifications", _ => { localPushEnabled = true; return Task.CompletedTask; }));
            // Every page passed to InitializePage and each dismissal are recorded in order, so the
            // first entry is the loading page and the last is the dismissal.
            Fake<DRALADEX.Core.Interfaces.Native.INativeActivityIndicator>(("InitializePage", a => { shown.Add(a[0]); return null; }),
                ("DismissLoadingView", _ => { shown.Add("dismissed"); return null; }));
            // The strategy reports the code connection way and answers ConnectAsync with NotFound,
            // so Start runs the preparation and loading steps while the connection itself fails.
            var strategy = DispatchProxy.Create<IConnectionWaySpecificStrategy, SetupTests.Quiet>();
            ((SetupTests.Quiet)(object)strategy).Answers["get_ConnectionWay"] = _ => TelecareConnectionWay.ViaCode;
            ((SetupTests.Quiet)(object)strategy).Answers["ConnectAsync"] = _ =>
                Task.FromResult(new TelecareConnectionResponseWrapper(null, HttpOperationResultState.NotFound, "unknown code"));

            await _container.Resolve<IEntryPointService>().Start(strategy);

            Assert.True(localPushEnabled);
            // Both sides are sorted before comparing, so only which four permissions were asked
            // matters, not their order.
            Assert.Equal(new[] { PermissionType.TeleCareMediaPermission, PermissionType.Camera, PermissionType.Microphone, PermissionType.Phone }.OrderBy(x => x), asked.OrderBy(x => x));
            Assert.IsType<ActivityIndicatorPage>(shown[0]);
            // The index ^1 is the last entry: the loading view was dismissed after the failed
            // connection.
            Assert.Equal("dismissed", shown[^1]);
        }

        /// <summary>The practice is found by the hashed serial numbers of both aids.</summary>
        [Fact]
        public async Task PracticeIsLookedUpByTheAidsHashedSerialNumbers()
        {
            // the telecare backend on this machine, which the backend address setting points at; the practice fitted both aids
            var probe = new TcpListener(IPAddress.Loopback, 0);
            // Binding port 0 lets the OS pick a free port; the probe is stopped before the backend
            // binds that same port.
            probe.Start();
            using var backend = new TelecareBackend.TelecareBackendServer($"http://localhost:{((IPEndPoint)probe.LocalEndpoint).Port}/");
            probe.Stop();
            backend.PracticeInformation = new Newtonsoft.Json.Linq.JObject { ["practiceName"] = "Hörwelt Mitte", ["city"] = "Kassel" };
            backend.FittedSerialNumbers.UnionWith(new[] { "1811A0042", "1811A0043" });
            // Both serial numbers are registered as fitted by the practice before the backend
            // starts serving.
            backend.Start();
            // The services read the backend address from this environment setting, so setting it
            // points the practice lookup at the local backend.
            Environment.SetEnvironmentVariable(BackendUrlService.BackendUrlSetting, backend.BaseUrl);
            var configuration = _container.Resolve<IConfigurationService>();
            await configuration.SetConfiguration(ConfigurationKeys.SerialNumberLeft, "1811A0042");
            await configuration.SetConfiguration(ConfigurationKeys.SerialNumberRight, "1811A0043");

            var practice = await _container.Resolve<IPracticeInfoService>().GetZENTANIXInformation();

            // The setting is cleared before asserting, so a failed assertion does not leave it set
            // for other tests.
            Environment.SetEnvironmentVariable(BackendUrlService.BackendUrlSetting, null);
            Assert.Equal("Hörwelt Mitte", practice.Model.PracticeName);
        }

        /// <summary>The chosen language's culture is applied; offline, a telecare user is told the content may mix languages.</summary>
        [Fact]
        public async Task ChosenLanguageIsAppliedAndOfflineTelecareUsersAreWarnedOfMixedLanguages()
        {
            var locales = new List<System.Globalization.CultureInfo>();
            string warning = null;
            // SetLocale records each culture it is given; the supported languages map two culture
            // names to their Languages values.
            Fake<DRALADEX.Core.Services.Localization.ILocalizationManager>(("SetLocale", a => { locales.Add((System.Globalization.CultureInfo)a[0]); return null; }),
                ("get_SupportedLanguages", _ => new Dictionary<string, Languages> { ["en-GB"] = Languages.English, ["de-DE"] = Languages.German }));
            Fake<DRALADEX.Core.ViewModels.Widgets.IAlertService>(("CreateAlert", a => { warning = (string)a[0]; return Task.FromResult(true); }));
            // Being offline and having a Telecare pairing are the two conditions under which the
            // mixed-language warning is expected.
            Fake<IConnectivityManager>(("IsInternetConnected", _ => false));
            var configuration = _container.Resolve<IFoundationConfigurationManager>();
            configuration.PairingType = Component.Contracts.Models.PairingType.Telecare;

            // The language is passed by its enum name, and SetLanguage is expected to return true.
            Assert.True(await _container.Resolve<IAppLanguageHelper>().SetLanguage(nameof(Languages.German)));

            Assert.Equal(Languages.German, configuration.Language);
            // Assert.Single also proves the locale was set exactly once.
            Assert.Equal("de-DE", Assert.Single(locales).Name);
            Assert.Equal("de-DE", AppResources.Culture.Name);
            // The alert's first argument must be the mixed-language text.
            Assert.Equal(AppResources.Language_MixedLanguage, warning);
        }
    }
}
