/*
 * Builds a working digital assistant for the tests. BackendFixture starts the backend web host
 * once per test class and publishes its address in a process-wide environment variable.
 * Assistant.StartAsync creates a simulated hearing system in a new database, selects it, and wires
 * the assistant into a DryIoc container around it. The platform side, logging and configuration
 * are in-memory classes defined here, and RecordingHandler captures outgoing request bodies. Tests
 * drive the assistant with Tap, read hearing-aid state back with Gain, and answer action sheets
 * with PlatformAdapter.Choose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Component.DigitalAssistant.Chat;
using Component.DigitalAssistant.Configuration;
using Component.DigitalAssistant.Configuration.Fitting;
using Component.DigitalAssistant.Facade;
using Component.DigitalAssistant.Services;
using Component.DigitalAssistant.Utility;
using Component.DigitalAssistant.Utils;
using Component.Contracts;
using Component.Contracts.Models;
using Component.HearingAidConnection.Abstractions;
using Component.HearingAidSimulation;
using Component.HearingAidSimulation.Abstraction;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency;
using Component.HearingAidSimulation.Persistency.Core;
using Component.HearingAidSimulation.Wellbeing;
using DigitalAssistantBackend;
using DRALADEX.DigitalAssistant.BootStrapper;
using DryIoc;
using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using Foundation.Locator.DryIoc;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Bluetooth.DigitalAssistant;
using WSA.Foundation.Bluetooth.DigitalAssistant.Simulation;
using WSA.Foundation.Shared.Abstractions.Models;
using Microsoft.AspNetCore.Builder;
using Xunit;

namespace DigitalAssistant.Tests
{
    /// <summary>
    /// Runs the backend stand-in on this machine and points the assistant's backend setting at it.
    /// </summary>
    public sealed class BackendFixture : IAsyncLifetime
    {
        private WebApplication _backend;

        public async Task InitializeAsync()
        {
            // The backend gets its settings as command-line style arguments, with Backend:Port
            // given as 0.
            _backend = DigitalAssistantBackendHost.Create(new[] { "--Backend:Port=0" });
            await _backend.StartAsync();
            // Urls is read only after StartAsync, once the host has bound. The environment
            // variable makes the address visible to every assistant in the process, and
            // RetryAfterNoInternetWritesTheSolution swaps the same variable to make requests fail.
            System.Environment.SetEnvironmentVariable(DigitalAssistantFacadeConfiguration.BackendUrlSetting, _backend.Urls.First());
        }

        /// <summary>
        /// xUnit calls this after the class's tests have run, so the host lives as long as the
        /// whole test class.
        /// </summary>
        public async Task DisposeAsync() => await _backend.DisposeAsync();
    }

    /// <summary>
    /// The assistant as RegisterDigitalAssistantNormal registers it, on a simulated hearing system
    /// (made and selected as DRALADEX.Core's SimulationBootstrapper and HearingSystemProvider do), with the
    /// platform side played by <see cref="PlatformAdapter"/>.
    /// </summary>
    public sealed class Assistant
    {
        /// <summary>
        /// The same instance is registered in the container as IDigitalAssistantAdapter, so the
        /// tests and the assistant share it.
        /// </summary>
        public PlatformAdapter Platform { get; } = new PlatformAdapter();
        /// <summary>
        /// RecordingHandler appends one body per request that has content, in send order, and the
        /// tests read the latest one with Last().
        /// </summary>
        public List<string> SentRequests { get; } = new List<string>();
        public IHearingSystem HearingAid { get; }
        public ChatContentHandler Chat { get; }
        public IDigitalAssistantFacade Facade { get; }

        /// <summary>
        /// The platform, log, configuration, hearing-system provider and chat handler are
        /// registered before RegisterDigitalAssistantNormal. The HttpClient is registered after it.
        /// Nothing is resolved until all registrations are in place.
        /// </summary>
        private Assistant(Container container, IHearingSystem hearingAid)
        {
            HearingAid = hearingAid;
            var services = new DryIocLocatorAdapter(container);
            services.RegisterInstance<IDigitalAssistantAdapter>(Platform);
            services.RegisterInstance<ILogAdapter>(new NullLog());
            services.RegisterInstance<IConfigurationService>(new MemoryConfiguration());
            services.RegisterInstance<IBleHearingSystemProvider>(new SelectedHearingSystem(hearingAid));
            services.RegisterSingleton<IChatContentHandler, ChatContentHandler>();
            RegisterDigitalAssistant.RegisterDigitalAssistantNormal(services);
            // Requests from this client pass through RecordingHandler, which copies each body into
            // SentRequests and then sends the request on.
            services.RegisterInstance(new HttpClient(new RecordingHandler(SentRequests)));
            // The cast holds because the chat handler is registered as a singleton of
            // ChatContentHandler. The concrete type gives Tap access to ChatElementsInHistory.
            Chat = (ChatContentHandler)services.Resolve<IChatContentHandler>();
            Facade = services.Resolve<IDigitalAssistantFacade>();
        }

        public static async Task<Assistant> StartAsync()
        {
            var container = new Container();
            // A database file with a new GUID in its name gives every Assistant its own simulated
            // hearing-system data, so tests do not see each other's writes.
            container.AddFakesDatabase(Path.Combine(Path.GetTempPath(), $"da-{Guid.NewGuid()}.db"))
                .RegisterFakes().AddRepositories().AddEntityCreators().AddWellbeingSimulation().AddDigitalAssistantSimulation();
            var hearingAid = await container.Resolve<IFakeHearingSystemFactory>().CreateHearingSystemInDatabase(
                new CustomEntityFactory(container, container.Resolve<IDatabaseFacade>()));
            // The system is selected before the Assistant is built, so SelectedHearingSystem hands
            // the assistant an already selected system.
            await hearingAid.SelectAsync();
            return new Assistant(container, hearingAid);
        }

        /// <summary>
        /// Taps the offered suggestion with this text, as the chat view does.
        /// </summary>
        public Task Tap(string suggestion)
            => Chat.ChatElementsInHistory.OfType<SuggestionChatElement>().Single(s => s.Suggestion == suggestion).Interaction();

        /// <summary>
        /// The gain offset as the simulated aid of <paramref name="side"/> holds it.
        /// </summary>
        public int Gain(string soundClass, ClassBasedFrequencyBands band, Side side = Side.Left)
        {
            // Blocks on the asynchronous read, so the result is whatever the simulated aid holds
            // at the moment of the call.
            var context = HearingAid.DigitalAssistant().GetContextInformationAsync(side, 0).Result;
            // "Relax", "Music" and "Car" each pick their own table. Any other text, for example
            // "Speech", falls through to the challenging table.
            var offsets = soundClass == "Relax" ? context.CbfsGainOffsetsRelax : soundClass == "Music" ? context.CbfsGainOffsetsMusic
                : soundClass == "Car" ? context.CbfsGainOffsetsCar : context.CbfsGainOffsetsChallenging;
            return offsets[band];
        }
    }

    internal sealed class SelectedHearingSystem : IBleHearingSystemProvider
    {
        public SelectedHearingSystem(IHearingSystem hearingSystem) => BleHearingSystem = hearingSystem;

        public IHearingSystem BleHearingSystem { get; }

        public event EventHandler<BleHearingSystemChangedEventArgs> BleHearingSystemChanged;
    }

    internal sealed class MemoryConfiguration : IConfigurationService
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public event EventHandler<ConfigurationChangedEventArgs> ConfigurationChanged;

        /// <summary>
        /// A missing key yields the key's DefaultValue. A stored value is cast to T, which throws
        /// if a value of another type was stored under the same Id.
        /// </summary>
        public Task<T> GetConfiguration<T>(ConfigurationKey<T> key) =>
            Task.FromResult(_values.TryGetValue(key.Id, out var value) ? (T)value : key.DefaultValue);

        public Task SetConfiguration<T>(ConfigurationKey<T> key, T value)
        {
            _values[key.Id] = value;
            return Task.CompletedTask;
        }

        public Task DeleteConfiguration<T>(ConfigurationKey<T> key) => Task.FromResult(_values.Remove(key.Id));

        public Task<bool> ContainsConfiguration<T>(ConfigurationKey<T> key) => Task.FromResult(_values.ContainsKey(key.Id));
    }

    public sealed class PlatformAdapter : IDigitalAssistantAdapter
    {
        /// <summary>
        /// The two hearing-instrument type URIs are present from the start, so reads of these keys
        /// find a value without any prior write.
        /// </summary>
        private readonly Dictionary<string, object> _configuration = new Dictionary<string, object>
        {
            ["RightHiTypeUri"] = "hi-type/right",
            ["LeftHiTypeUri"] = "hi-type/left",
        };
        private object _backendState;
        private BackendEnvironment _environment = BackendEnvironment.Development;
        private List<string> _actions;
        private Action<int> _actionCallback;

        public Action UpdateView { get; set; }
        public Action<string> UpdateStyle { get; set; }
        public string Language => "en";

        /// <summary>
        /// Passes the index of the given text in the last action sheet to its callback.
        /// ShowActionAlert must have run first, and text not in the list gives -1.
        /// </summary>
        public void Choose(string action) => _actionCallback(_actions.IndexOf(action));

        public void ShowActionAlert(List<string> actions, Action<int> callback, string title)
        {
            _actions = actions;
            _actionCallback = callback;
        }

        public Task<bool> CreateAlert(string message, string title = "", string acceptText = "", string cancelText = "") => Task.FromResult(true);
        public void ShowInputAlert(string message, Action<string> callBack, string title = "", string cancelText = "") { }
        /// <summary>
        /// Gives default(T) both for a missing key and for a stored value of another type; for
        /// example, a stored string read as bool gives false.
        /// </summary>
        public Task<T> GetConfiguration<T>(string key) => Task.FromResult(_configuration.TryGetValue(key, out var value) && value is T typed ? typed : default);

        public Task SetConfiguration<T>(string key, T configuration)
        {
            _configuration[key] = configuration;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Returns the key unchanged, which is why tests tap texts such as "UndoSettings" and
        /// "Retry" and choose LocalizationKeys.RevertChanges.
        /// </summary>
        public string GetLocalizedString(string localizationKey) => localizationKey;
        public void OpenUri(string requestedUri) { }
        public void OpenVideo(Uri mediaWeblinkMediaLinkUri) { }
        public string GetSessionId() => "session";
        public string ResetSessionId() => "session";

        public Task SetCurrentEnvironment(BackendEnvironment environment)
        {
            _environment = environment;
            return Task.CompletedTask;
        }

        public Task<BackendEnvironment> GetCurrentEnvironment() => Task.FromResult(_environment);

        public Task SaveChatbotBackendState(object backendState)
        {
            _backendState = backendState;
            return Task.CompletedTask;
        }

        public Task<object> GetChatbotBackendState() => Task.FromResult(_backendState);
        public Task LeaveChat() => Task.CompletedTask;
        public Task ShowView(View view, bool removePreviousPageFromNavigationStack = false, params object[] parameters) => Task.CompletedTask;
        public Task NavigateBack() => Task.CompletedTask;
    }

    internal sealed class NullLog : ILogAdapter
    {
        public void Exception(Exception exception, Dictionary<string, string> properties = null) { }
        public void Message(string message, Dictionary<string, string> properties = null) { }
        public void Error(string error, Dictionary<string, string> properties = null) { }
    }

    internal sealed class RecordingHandler : DelegatingHandler
    {
        private readonly List<string> _sent;

        public RecordingHandler(List<string> sent) : base(new HttpClientHandler()) => _sent = sent;

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // Only requests with a body are recorded; requests without content pass through
            // without an entry.
            if (request.Content != null)
            {
                _sent.Add(await request.Content.ReadAsStringAsync(cancellationToken));
            }

            return await base.SendAsync(request, cancellationToken);
        }
    }
}
