using System;
using System.Collections.Generic;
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
using Component.DigitalAssistant.Wrapper.PayloadProcessing;
using DigitalAssistantBackend;
using DRALADEX.DigitalAssistant.Mocks.DigitalAssistant;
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
            _backend = DigitalAssistantBackendHost.Create(new[] { "--Backend:Port=0" });
            await _backend.StartAsync();
            Environment.SetEnvironmentVariable(DigitalAssistantFacadeConfiguration.BackendUrlSetting, _backend.Urls.First());
        }

        public async Task DisposeAsync() => await _backend.DisposeAsync();
    }

    /// <summary>
    /// The assistant put together as RegisterDigitalAssistant registers it, on the fake hearing
    /// system, with the platform side played by <see cref="PlatformAdapter"/>.
    /// </summary>
    public sealed class Assistant
    {
        public PlatformAdapter Platform { get; } = new PlatformAdapter();
        public FakeHearingSystemAdapter HearingAid { get; } = new FakeHearingSystemAdapter();
        public List<string> SentRequests { get; } = new List<string>();
        public ChatContentHandler Chat { get; }
        public DigitalAssistantFacade Facade { get; }

        public Assistant()
        {
            var log = new NullLog();
            var http = new HttpClient(new RecordingHandler(SentRequests));
            Chat = new ChatContentHandler(Platform, log);
            var chatFacade = new DialogEngineChatFacade(Chat, HearingAid);
            var graphService = new DialogGraphService(http, Platform);
            var engine = new DialogEngineService(chatFacade, new MlBackendService(http, Platform, log), log);
            Facade = new DigitalAssistantFacade(Platform, new PayloadProcessor(log, HearingAid, Platform), HearingAid, Chat, log,
                new DigitalAssistantUsageTracker(Platform), engine, graphService, chatFacade);
        }

        /// <summary>
        /// Taps the offered suggestion with this text, as the chat view does.
        /// </summary>
        public Task Tap(string suggestion)
            => Chat.ChatElementsInHistory.OfType<SuggestionChatElement>().Single(s => s.Suggestion == suggestion).Interaction();

        public int Gain(string soundClass, ClassBasedFrequencyOffsetBands band)
        {
            var gain = HearingAid.GetContextInformationAsync().Result.HiSettingsContext.ActorSettings.CBFS_GainOffsets;
            var offsets = soundClass == "Relax" ? gain.Relax : soundClass == "Music" ? gain.Music : soundClass == "Car" ? gain.Car : gain.Challenging;
            return offsets[band];
        }
    }

    public sealed class PlatformAdapter : IDigitalAssistantAdapter
    {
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

        public void Choose(string action) => _actionCallback(_actions.IndexOf(action));

        public void ShowActionAlert(List<string> actions, Action<int> callback, string title)
        {
            _actions = actions;
            _actionCallback = callback;
        }

        public Task<bool> CreateAlert(string message, string title = "", string acceptText = "", string cancelText = "") => Task.FromResult(true);
        public void ShowInputAlert(string message, Action<string> callBack, string title = "", string cancelText = "") { }
        public Task<T> GetConfiguration<T>(string key) => Task.FromResult(_configuration.TryGetValue(key, out var value) && value is T typed ? typed : default);

        public Task SetConfiguration<T>(string key, T configuration)
        {
            _configuration[key] = configuration;
            return Task.CompletedTask;
        }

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
            if (request.Content != null)
            {
                _sent.Add(await request.Content.ReadAsStringAsync(cancellationToken));
            }

            return await base.SendAsync(request, cancellationToken);
        }
    }
}
