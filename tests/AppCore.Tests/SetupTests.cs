/*
 * Runs the simulated hearing-system set-up and the real pairing chain in one container behind the
 * static BasicLocator, with device, screen and tracking services faked through DispatchProxy. The
 * PL75 simulator is seeded into a fresh temporary database and made available. The
 * discovered-devices view model then lists it, picking it navigates to BLE pairing, and the
 * pairing view model is driven with the parameters of that navigation. The fake navigation service
 * records each navigation in order, which is how the test follows the flow from one view model to
 * the next.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Component.Benchmark.Interfaces;
using Component.Benchmark.Sinks;
using Component.Benchmark.Strategies;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Core.Forms.Services;
using Component.Core.Navigation;
using Component.HearingAidSimulation;
using Component.HearingAidSimulation.Abstraction;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency;
using Component.HearingAidSimulation.Wellbeing;
using DRALADEX.Core.Components.Simulation.Creators;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using DRALADEX.Core.Services.HearingSystem;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.Prepare;
using DRALADEX.Core.ViewModels;
using DRALADEX.Core.ViewModels.PairingSetup.BLE;
using DRALADEX.Navigation.Contracts;
using DryIoc;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Locator.DryIoc;
using Plugin.Settings.Abstractions;
using WSA.Foundation.Acoustic.HearingSystem;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Shared.Abstractions.Models;
using Xunit;
using IHearingSystemProvider = Component.HearingAidConnection.Abstractions.IHearingSystemProvider;

namespace AppCore.Tests
{
    /// <summary>
    /// The discovered-devices list offers the simulated hearing systems, and the BLE pairing view model
    /// pairs the one picked as it would a real one, through the program's pairing facade, pairing service and prepare manager.
    /// </summary>
    [Collection("Locator")]
    public class SetupTests
    {
        /// <summary>
        /// Keeps settings in a dictionary. A missing key yields the given default, and a write
        /// always overwrites and reports true.
        /// </summary>
        private class MemorySettings : ISettings
        {
            private readonly Dictionary<string, string> _values = new Dictionary<string, string>();

            public string GetValueOrDefault(string key, string defaultValue) => _values.TryGetValue(key, out var value) ? value : defaultValue;

            public bool AddOrUpdateValue(string key, string value)
            {
                _values[key] = value;
                return true;
            }
        }

        /// <summary>The phone and screen services around pairing: they answer as given, else with nothing.</summary>
        public class Quiet : DispatchProxy
        {
            /// <summary>
            /// Keyed by method name, so one entry covers every overload of that name.
            /// </summary>
            public Dictionary<string, Func<object[], object>> Answers { get; } = new Dictionary<string, Func<object[], object>>();

            /// <summary>
            /// A configured answer gets the call's arguments, and its result is returned as is.
            /// Otherwise a plain Task becomes a completed task. A Task&lt;T&gt; becomes a completed
            /// task holding T's default, built through FromResult by reflection since T is known
            /// only at run time. Any other return type gets its default. For example, a
            /// Task&lt;bool&gt; method yields a completed false, an int method 0 and a string
            /// method null.
            /// </summary>
            protected override object Invoke(MethodInfo method, object[] args)
            {
                if (Answers.TryGetValue(method.Name, out var answer))
                    return answer(args);
                var type = method.ReturnType;
                if (type == typeof(Task))
                    return Task.CompletedTask;
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Task<>))
                    return typeof(Task).GetMethod(nameof(Task.FromResult)).MakeGenericMethod(type.GetGenericArguments()[0])
                        .Invoke(null, new[] { Default(type.GetGenericArguments()[0]) });
                return Default(type);
            }

            /// <summary>
            /// Value types are created zero-initialised by Activator; void and reference types give
            /// null, which a void call ignores.
            /// </summary>
            private static object Default(Type type) => type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
        }

        private static void Fake<T>(IContainer container, params (string Method, Func<object[], object> Answer)[] answers) where T : class
        {
            var fake = DispatchProxy.Create<T, Quiet>();
            foreach (var (method, answer) in answers)
                ((Quiet)(object)fake).Answers[method] = answer;
            container.RegisterInstance(fake);
        }

        [Fact]
        public async Task PickedSimulatedSystemIsPairedAndConnected()
        {
            // Replace lets each later registration of a service override an earlier one, and
            // disposable transients may be registered.
            var container = new Container(Rules.Default.WithoutThrowOnRegisteringDisposableTransient().WithDefaultIfAlreadyRegistered(IfAlreadyRegistered.Replace));
            var locator = new DryIocLocatorAdapter(container);
            BasicLocator.Initialize(locator);

            // the simulation as SimulationBootstrapper sets it up, seeded with the app's PL75 simulation
            container.AddFakesDatabase(Path.Combine(Path.GetTempPath(), $"draladex-setup-{Guid.NewGuid():N}.db"))
                .RegisterFakes().AddRepositories().AddEntityCreators().AddWellbeingSimulation();
            // Writes the PL75 simulator into that database.
            await new Pl75SimulationCreator(container, container.Resolve<IDatabaseFacade>()).CreateSimulator(container.Resolve<IFakeHearingSystemFactory>());
            await container.Resolve<IFakeHearingSystemRepository>().MakeFakesAvailable(CancellationToken.None);

            // the pairing chain as BootstrapperBase registers it
            container.RegisterInstance<IConfigurationService>(new ConfigurationService(new MemorySettings()));
            container.Register<WSA.Foundation.Acoustic.Abstractions.IHearingSystemFactory, AcousticHearingSystemFactory>(Reuse.Singleton);
            locator.RegisterSingleton<IHearingSystemPersistenceService, HearingSystemPersistenceService>();
            locator.RegisterSingleton<IHearingSystemProvider, HearingSystemProvider>();
            locator.RegisterSingleton<IPrepareManager, PrepareManager>();
            locator.RegisterSingleton<IDraladexPairingService, DraladexPairingService>();
            locator.RegisterSingleton<IPairingFacade, PairingFacade>();
            locator.RegisterSingleton<IDisplayDiscoveryResultFactory, DisplayDiscoveryResult.DisplayDiscoveryResultFactory>();
            locator.Register<DiscoveredDevicesPageViewModel>();
            locator.Register<BlePairingViewModel>();

            // Each NavigateAsync call appends its path and parameters, so the list keeps the order
            // of navigations.
            var navigations = new List<(string Path, INavigationParameters Parameters)>();
            Fake<INavigationService>(container, ("NavigateAsync", a =>
            {
                navigations.Add(((string)a[0], (INavigationParameters)a[1]));
                return Task.CompletedTask;
            }));
            // UI-thread work runs inline before the call returns.
            Fake<IUiThreadService>(container, ("ExecuteOnUiThread", a =>
            {
                ((Action)a[0])();
                return Task.CompletedTask;
            }));
            // The Bluetooth check and the brand check both answer true.
            Fake<IAdapter>(container, ("IsBluetoothTurnedOnAsync", _ => Task.FromResult(true)));
            Fake<DRALADEX.Core.Services.Branding.IHiBrandFacade>(container, ("IsBrandSupported", _ => true));
            // A localized string is just its key's text, or null for a null key.
            Fake<ILocalizationService>(container, ("GetLocalizedString", a => a[0]?.ToString()));
            // The remaining fakes answer with Quiet's defaults.
            Fake<Component.Consent.Abstraction.IFeatureTrackingService>(container);
            Fake<IRegulatoryDataTrackingService>(container);
            Fake<IPerformanceLogger<BaseViewModel, TimelineMeasurementStrategy, CustomDimensionLoggerSink>>(container);
            Fake<IBluetoothFacade>(container);
            Fake<IConfigurationFacade>(container);
            Fake<IDraladexHearingSystemFacade>(container);
            Fake<WSA.Foundation.Logger.IAppCenterTracker>(container);
            Fake<DRALADEX.Core.Services.Managers.ILocationUpdatesManager>(container);
            Fake<IPairingSetupService>(container);
            Fake<DRALADEX.Core.Services.BluetoothLE.IDeviceModelInformationService>(container);
            Fake<IIsieNotificationService>(container);
            Fake<IConnectionCancellationTokenService>(container);
            Fake<DRALADEX.Core.Services.ProgramManager.IHiPlatformService>(container);
            Fake<DRALADEX.Core.Services.Utilities.ITimerService>(container);
            Fake<DRALADEX.Core.Services.Utilities.IBluetoothDiscoveryService>(container);

            var discovered = locator.CreateInstance<DiscoveredDevicesPageViewModel>();
            // Navigating to the list with no parameters loads the discovered devices.
            await discovered.OnNavigatedTo(null);
            // The seeded PL75 simulator is the only device found.
            var simulated = Assert.Single(discovered.DiscoveredDevices);
            Assert.Equal("PL75 Simulation", simulated.HearingSystemName);

            // Picking the device navigates at once: the navigation is already recorded on the next
            // line, without awaiting.
            discovered.SelectedDevice = simulated;
            var toPairing = Assert.Single(navigations);
            Assert.Equal(DraladexViewPaths.BLEPairingPage, toPairing.Path);

            // The pairing view model gets the same parameters the discovered-devices page passed,
            // as the navigation would deliver them.
            await locator.CreateInstance<BlePairingViewModel>().OnNavigatedTo(toPairing.Parameters);

            Assert.Equal(DraladexViewPaths.ConnectionSuccessPage, navigations.Last().Path);
            var hearingSystem = simulated.DiscoveryResult.HearingSystem;
            // The provider holds the very hearing system from the picked discovery result. Its
            // left side reports connected, and its right side's acoustic address is no longer
            // zero.
            Assert.Same(hearingSystem, container.Resolve<IHearingSystemProvider>().BleHearingSystem);
            Assert.Equal(BleWrapper.Core.Models.ConnectionStatus.Connected, hearingSystem.DeviceState().GetConnectionStatus(Side.Left));
            Assert.NotEqual(0, (await hearingSystem.AcousticAddress().GetAsync(Side.Right)).Address);
        }
    }
}
