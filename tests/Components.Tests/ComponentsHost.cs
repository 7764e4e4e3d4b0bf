using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Core.Forms.Repositories;
using Component.Core.Forms.Services;
using Component.Wellbeing.Contracts.Services;
using Component.Wellbeing.Onboarding.Services;
using Microsoft.Extensions.DependencyInjection;
using SQLite;
using Xamarin.Essentials;
using Environment = System.Environment;

namespace Components.Tests
{
    /// <summary>
    /// Wires the components as the app host does: the core services of Component.Core.Forms, the component
    /// startups, and small stand-ins for what the host app itself provides.
    /// </summary>
    internal sealed class ComponentsHost
    {
        /// <summary>
        /// The wellbeing data is kept per local day and per part of the day (0-12, 12-18, 18-24): the
        /// tests run in a time zone where it is about 6 o'clock, so packets read "now" never straddle one.
        /// </summary>
        static ComponentsHost()
        {
            var offset = (6 - DateTime.UtcNow.Hour + 24) % 24;
            offset = offset > 14 ? offset - 24 : offset;
            Environment.SetEnvironmentVariable("TZ", offset == 0 ? "Etc/GMT" : $"Etc/GMT{(offset > 0 ? "-" : "+")}{Math.Abs(offset)}");
            TimeZoneInfo.ClearCachedData();
        }

        /// <param name="hostServices">what the app host adds for the feature under test (e.g. the BLE wrapper)</param>
        public ComponentsHost(Action<IServiceCollection> hostServices = null)
        {
            var dir = Path.Combine(Path.GetTempPath(), "components-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("PLUGIN_SETTINGS_DIR", dir);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dir);
            Xamarin.Forms.Forms.Init(null, null);

            var services = new ServiceCollection();
            services.AddLogging();
            services.AddSingleton(new SQLiteConnection(Path.Combine(dir, "wellbeing.db3")));
            services.AddSingleton<IConfigurationService, ConfigurationService>();
            services.AddSingleton<IUiThreadService, UiThreadService>();
            services.AddSingleton<IDeviceInformationService>(new DeviceInformationService(
                () => new DisplayInfo(1080, 1920, 2.75, DisplayOrientation.Portrait, DisplayRotation.Rotation0)));
            services.AddSingleton<IViewRepository, ViewRepository>();
            services.AddSingleton<INavigationService, NavigationService>();
            services.AddSingleton<IPopupNavigationService, PopupNavigationService>();
            services.AddSingleton<ILocalizationService>(new KeyLocalization());
            services.AddSingleton<IBrandingService>(new FixedBrand());
            services.AddSingleton<IDataTrackingService>(Tracking);
            services.AddSingleton<IOnboardingListener>(Listener);

            Component.Wellbeing.Data.Forms.Startup.ConfigureServices(services);
            Component.Wellbeing.NormeVan.Forms.Startup.ConfigureServices(services);
            Component.Wellbeing.Onboarding.Forms.Startup.ConfigureServices(services);
            hostServices?.Invoke(services);
            Provider = services.BuildServiceProvider();
            Component.Wellbeing.Data.Forms.Startup.Configure(Provider);
            Component.Wellbeing.NormeVan.Startup.Configure(Provider);
        }

        public IServiceProvider Provider { get; }

        public RecordingTracking Tracking { get; } = new RecordingTracking();

        public DoneFlagListener Listener { get; } = new DoneFlagListener();

        public T Get<T>() => Provider.GetRequiredService<T>();

        /// <summary>
        /// Waits for the next wellbeing data the data service publishes.
        /// </summary>
        public Task<Component.Wellbeing.Contracts.Models.WellbeingData> NextWellbeingData()
        {
            var received = new TaskCompletionSource<Component.Wellbeing.Contracts.Models.WellbeingData>();
            Get<IWellbeingDataService>().NewDataReceived += (o, e) => received.TrySetResult(e.WellbeingData);
            return received.Task.WaitAsync(TimeSpan.FromSeconds(20));
        }

        /// <summary>
        /// One FIT packet as the persistence of the device interaction stores it: 15 one-minute
        /// packages with the given mobility class and speech values above the social thresholds.
        /// </summary>
        public static IEnumerable<FitbitPackage> Packet(DateTime start, int number, uint mobilityClass)
        {
            var packetGuid = Guid.NewGuid().ToString();
            for (var order = 1; order <= 15; order++)
            {
                yield return new FitbitPackage
                {
                    Guid = Guid.NewGuid().ToString(), PacketGuid = packetGuid, Order = order,
                    PackageNumber = number, OperationTimeCounter = number, FetchTime = start.AddMinutes(20),
                    EstimatedTimestampMin = start.AddMinutes(order - 1), EstimatedTimestampMax = start.AddMinutes(order - 1),
                    MobilityClass = mobilityClass, Class1Raw = 7, Class2Raw = 9, LevelMean = 51, OwnVoiceRaw = 2
                };
            }
        }

        internal sealed class KeyLocalization : ILocalizationService
        {
            public string GetLocalizedString(string key) => key;
        }

        internal sealed class FixedBrand : IBrandingService
        {
            public BrandColors GetBrandColors() => new BrandColors { PrimaryColor = Color.Teal, SecondaryTextColor = Color.Gray, PrimaryTextColor = Color.White };
        }

        internal sealed class RecordingTracking : IDataTrackingService
        {
            public List<DataTrackingEvent> Events { get; } = new List<DataTrackingEvent>();

            public Task TrackEvent(DataTrackingEvent dataTrackingEvent)
            {
                Events.Add(dataTrackingEvent);
                return Task.CompletedTask;
            }
        }

        internal sealed class DoneFlagListener : IOnboardingListener
        {
            public bool OnboardingDone { get; private set; }

            public void OnboardingCompleted() => OnboardingDone = true;
        }
    }
}
