/*
 * Runs a digital assistant chat: the constructor hooks callbacks into the chat content handler and
 * the dialog-engine chat facade, then starts a background task that loads the dialog graph and
 * builds the root node. Conversation entry points (the welcome on navigation and suggestion
 * selection) run through TryConversation. It refreshes the session id and backend state on the
 * shared chat context and turns any exception into a log entry plus an error message in the chat.
 * Restarting builds a new context, reloads the graph and welcomes again. Solution callbacks show a
 * programming element and apply the payload, while readout callbacks record the original fitting
 * settings that enable the settings menu's revert entry.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Component.DigitalAssistant.Chat;
using Component.DigitalAssistant.Chat.Enums;
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.Services;
using Component.DigitalAssistant.Utility;
using Component.DigitalAssistant.Utils;
using Component.DigitalAssistant.Wrapper.Adapter;
using Component.DigitalAssistant.Wrapper.Model;
using Component.DigitalAssistant.Wrapper.PayloadProcessing;

namespace Component.DigitalAssistant.Facade
{
    /// <summary>
    ///     The Facade implementation for Digital Assistant
    /// </summary>
    public class DigitalAssistantFacade : IDigitalAssistantFacade
    {
        private readonly IDigitalAssistantAdapter _digitalAssistantAdapter;
        /// <summary>
        /// Created in its initial state and never replaced; the restart path calls Reset on it and
        /// the context callbacks update it, so its state decides whether NavigatedTo welcomes the
        /// user.
        /// </summary>
        private readonly DigitalAssistantConversationStateMachine _conversationState
            = DigitalAssistantConversationStateMachine.FromInitialState();
        private readonly PayloadProcessor _payloadProcessor;
        private readonly IHearingSystemAdapter _hearingSystemAdapter;
        private readonly IChatContentHandler _chatContentHandler;
        private readonly ILogAdapter _logAdapter;
        /// <summary>
        /// Replaced on every restart, so callbacks and suggestion handling always read the newest
        /// context and its current node.
        /// </summary>
        private ChatContext _context;
        private readonly DialogEngineService _dialogEngineService;
        private readonly IDialogGraphService _dialogGraphService;
        /// <summary>
        /// Reassigned on each restart; WelcomeUser awaits whichever task is stored when the welcome
        /// runs.
        /// </summary>
        private Task _initializeTask;
        private readonly IChatFacade _dialogEngineChatFacade;
        private readonly IDigitalAssistantUsageTracker _digitalAssistantUsageTracker;
        /// <summary>
        /// Set from the background initialization task, and left unchanged when that task finds
        /// neither a downloaded nor a cached graph.
        /// </summary>
        private DigitalAssistantNode _dialogRoot;
        private const string SettingsChangedImageSource = "SettingsChanged.svg";
        private const string SettingsRevertedImageSource = "SettingsReverted.svg";
        protected SettingsMenu SettingsMenu;
        /// <summary>
        /// Configuration key holding whether the connected hearing system is ready for the
        /// assistant; written by InitializeHiConnection and read by IsReadyForDA.
        /// </summary>
        public const string ConnectedHiReadyForDigitalAssistant = "ConnectedHiReadyForDigitalAssistant";
        public const string OnBoardingFeatureShown = "OnBoardingFeatureShown";

        public DigitalAssistantFacade(
            IDigitalAssistantAdapter digitalAssistantAdapter,
            PayloadProcessor payloadProcessor,
            IHearingSystemAdapter hearingSystemAdapter,
            IChatContentHandler chatContentHandler,
            ILogAdapter logAdapter,
            IDigitalAssistantUsageTracker usageTracker,
            DialogEngineService dialogEngineService,
            IDialogGraphService dialogGraphService,
            IChatFacade dialogEngineChatFacade
        )
        {
            _digitalAssistantAdapter = digitalAssistantAdapter;
            _chatContentHandler = chatContentHandler;
            _dialogEngineService = dialogEngineService;
            _dialogGraphService = dialogGraphService;
            _hearingSystemAdapter = hearingSystemAdapter;
            _logAdapter = logAdapter;
            _payloadProcessor = payloadProcessor;
            _digitalAssistantUsageTracker = usageTracker;

            // The context is built before any callback is registered; its closures use
            // _conversationState, which the field initializer has already created.
            InitializeChatContext();

            _chatContentHandler.ProcessUserSelection = ProcessUserSuggestionSelection;
            _chatContentHandler.LastMessageWasFinal = true;
            _dialogEngineChatFacade = dialogEngineChatFacade;
            _dialogEngineChatFacade.ProcessSolution = ProcessSolution;
            // Each completed readout stores the hearing system's original settings, which later
            // decides whether the settings menu offers a revert entry.
            _dialogEngineChatFacade.ReadoutComplete = StoreOriginalHiSettingsIfNeeded;
            //Note: it is not a problem if the task is overridden
            //after the "assignment "has been kicked of in the background-thread.
            _initializeTask = InitializeDialogEngineService();
        }

        private void UpdateView()
        {
            _digitalAssistantAdapter.UpdateView?.Invoke();
        }

        private async Task ProcessUserSuggestionSelection(string selectedSuggestion)
        {
            async Task ProcessSuggestions()
            {
                // The selection is matched by exact SelectionText equality against the current
                // node's children, and the first match wins; unmatched text does nothing, not even
                // a waiting message.
                DigitalAssistantNode nextNode = _context.CurrentNode.Children.FirstOrDefault(c => c.SelectionText == selectedSuggestion);
                if (nextNode != null)
                {
                    await _chatContentHandler.AppendWaitingMessage();
                    await nextNode.Process(_context);
                }
            }

            await TryConversation(ProcessSuggestions);
        }

        /// <summary>
        ///     Gets the SettingsMenu Item.
        /// </summary>
        /// <returns></returns>
        public async Task OpenSettingsActionSheet(bool isDebugMode)
        {
            // The menu is rebuilt on every open, so the revert entry reflects the settings stored
            // at that moment.
            SettingsMenu = await GetSettingsMenuItem(isDebugMode);
            SettingsMenu.OpenSettingsActionSheet();
        }

        /// <summary>
        ///     Called if User accesses Digital Assistant tab in Hi Application
        ///     Responsible for Welcoming the User with a ChatMessage
        /// </summary>
        /// <returns></returns>
        public async Task NavigatedTo()
        {
            // Only the first navigation into a fresh or reset conversation triggers a welcome;
            // later navigations leave the chat as it is.
            if (_conversationState.HasConversationNotYetStarted())
            {
                await WelcomeUser();
            }
        }

        private async Task WelcomeUser()
        {
            async Task StartConversation()
            {
                await _chatContentHandler.AppendEnvironmentInfo();
                await _chatContentHandler.AppendWaitingMessage();
                // The environment info and waiting message appear first, then this waits until the
                // background graph load has set _dialogRoot.
                await _initializeTask;
                await _dialogRoot.Process(_context);
                // Reached only if the root node processed without throwing, so after a failure the
                // state is unchanged and the next navigation tries the welcome again.
                _conversationState.ConversationJustStarted();
            }

            await TryConversation(StartConversation);
        }

        public ReadOnlyObservableCollection<ChatElement> ChatElementsInHistory => _chatContentHandler.ChatElementsInHistory;

        public async Task InitializeHiConnection(bool isDaActiveInHi, Guid digitalAssistantId)
        {
            // Both conditions must hold: for example, an active assistant with Guid.Empty as its
            // id still stores false.
            var readyForDa = isDaActiveInHi && digitalAssistantId != Guid.Empty;
            await _digitalAssistantAdapter.SetConfiguration(ConnectedHiReadyForDigitalAssistant, readyForDa);
        }

        public async Task<bool> IsReadyForDA()
        {
            return await _digitalAssistantAdapter.GetConfiguration<bool>(ConnectedHiReadyForDigitalAssistant);
        }

        public async Task<bool> ShouldShowOnboarding()
        {
            bool onBoardingFeatureShown = await _digitalAssistantAdapter.GetConfiguration<bool>(OnBoardingFeatureShown);
            bool isReadyForDa = await IsReadyForDA();
            // Onboarding shows only when the hearing system is ready and the shown flag has not
            // been set, for example ready true and shown false gives true.
            return isReadyForDa && !onBoardingFeatureShown;
        }

        public async Task OnboardingFinished(bool isOnboardingFinished)
        {
            await _digitalAssistantAdapter.SetConfiguration(OnBoardingFeatureShown, isOnboardingFinished);
        }

        private Task InitializeDialogEngineService()
        {
            // Runs on the thread pool so the constructor and RestartConversation return
            // immediately; every path below ends by assigning _dialogRoot, or leaves it unchanged
            // when no graph is available.
            return Task.Run(async () =>
            {
                // The starting node is chosen before this run's usage tracking, so the usage
                // recorded further down only affects later runs.
                string startingNode = await GetStartingNode();

                string rightHiTypeUri = await _digitalAssistantAdapter.GetConfiguration<string>("RightHiTypeUri");
                string leftHiTypeUri = await _digitalAssistantAdapter.GetConfiguration<string>("LeftHiTypeUri");
                string oldETagTask = await _digitalAssistantAdapter.GetConfiguration<string>("DialogEngineETag");
                List<NodeSource> oldGraph = await _digitalAssistantAdapter.GetConfiguration<List<NodeSource>>("DialogEngineGraph");
                StandardNodeTexts standardNodeTexts = await _digitalAssistantAdapter.GetConfiguration<StandardNodeTexts>("StandardNodeTexts");

                // With no hearing-system type URIs, a graph is fetched with empty ETag and URIs,
                // always starts at "DialogStart", and is neither cached nor counted as usage.
                if (string.IsNullOrEmpty(leftHiTypeUri) && string.IsNullOrEmpty(rightHiTypeUri))
                {
                    GraphInfo emptyGraphInfo = await _dialogGraphService.GetGraph("", "", "", language: _digitalAssistantAdapter.Language, true);
                    var nodeFactory = new NodeFactory(_dialogEngineChatFacade, _chatContentHandler, emptyGraphInfo.StandardNodeTexts, _logAdapter);
                    _dialogRoot = _dialogEngineService.CreateDialogRoot(nodeFactory, emptyGraphInfo.Graph, "DialogStart");
                }
                else
                {
                    // The cached ETag goes to the graph service; when the result carries a graph,
                    // that graph, its ETag and its texts replace the cached copies, otherwise the
                    // cached graph and texts are used.
                    GraphInfo newGraphInfo = await _dialogGraphService.GetGraph(oldETagTask, rightHiTypeUri, leftHiTypeUri, _digitalAssistantAdapter.Language, true);

                    if (newGraphInfo?.Graph != null)
                    {
                        _digitalAssistantAdapter.SetConfiguration("DialogEngineETag", newGraphInfo.ETag);
                        _digitalAssistantAdapter.SetConfiguration("DialogEngineGraph", newGraphInfo.Graph);
                        _digitalAssistantAdapter.SetConfiguration("StandardNodeTexts", newGraphInfo.StandardNodeTexts);
                        var nodeFactory = new NodeFactory(_dialogEngineChatFacade, _chatContentHandler, newGraphInfo.StandardNodeTexts, _logAdapter);
                        _dialogRoot = _dialogEngineService.CreateDialogRoot(nodeFactory, newGraphInfo.Graph, startingNode);
                        // Tracked usage feeds GetStartingNode's 14-day window on later
                        // initializations.
                        _digitalAssistantUsageTracker.TrackUsage();

                    }
                    else if (oldGraph != null)
                    {
                        var nodeFactory = new NodeFactory(_dialogEngineChatFacade, _chatContentHandler, standardNodeTexts, _logAdapter);
                        _dialogRoot = _dialogEngineService.CreateDialogRoot(nodeFactory, oldGraph, startingNode);
                        _digitalAssistantUsageTracker.TrackUsage();
                    }
                }
            });
        }

        private async Task<string> GetStartingNode()
        {
            // Example: last use 20 days ago gives "Introduction", last use 3 days ago gives
            // "DialogStart".
            var showIntro = !await _digitalAssistantUsageTracker.WasUsedWithin(TimeSpan.FromDays(14));
            return showIntro ? "Introduction" : "DialogStart";
        }

        private void InitializeChatContext()
        {
            // The lambdas read this instance's fields when invoked, so they act on the same state
            // machine after a restart replaces the context.
            _context = new DigitalAssistantChatContext(_dialogGraphService, _hearingSystemAdapter)
            {
                MarkEndOfConversation = () => _conversationState.DeclareEndOfConversation(),
                LeaveChat = async () =>
                {
                    // The conversation is marked fully ended before the adapter leaves the chat.
                    _conversationState.EndConversationCompletely();
                    await _digitalAssistantAdapter.LeaveChat();
                }

                , RestartConversation = async () => await RestartConversation()
            };
        }

        /// <summary>
        /// Order matters: clear the history, reset the state, build a new context, start a new
        /// graph load, then run the welcome check against the reset state. Both callers use the
        /// default, so history is always cleared.
        /// </summary>
        private async Task RestartConversation(bool clearHistory = true)
        {
            if (clearHistory)
            {
                await _chatContentHandler.ClearActiveSession();
            }
            _conversationState.Reset();
            // A fresh context drops the previous ContextState entries and current node.
            InitializeChatContext();
            _initializeTask = InitializeDialogEngineService();
            await NavigatedTo();
        }

        /// <summary>
        ///     Return's the SettingsMenu item.
        /// </summary>
        private async Task<SettingsMenu> GetSettingsMenuItem(bool isDebugMode = false)
        {
            var menuEntryFactory = new MenuEntryFactory(_digitalAssistantAdapter, _hearingSystemAdapter, _digitalAssistantUsageTracker, _logAdapter);
            // The options are flags where 0 means none; for example debug mode plus stored
            // original settings gives AddDebugEntries | AddRevertEntry.
            SettingsMenuOptions menuOptions = isDebugMode ? SettingsMenuOptions.AddDebugEntries : 0;
            SettingsMenuOptions showRevertSettings = await ShouldAddRevertSettingsMenu() ? SettingsMenuOptions.AddRevertEntry : 0;
            var settingsMenuOptions = menuOptions | showRevertSettings;
            return new SettingsMenu(_digitalAssistantAdapter, menuEntryFactory , () => RestartConversation(), settingsMenuOptions);         
        }

        private async Task<bool> ShouldAddRevertSettingsMenu()
        {
            var originalFittingSettings = await _digitalAssistantAdapter.GetConfiguration<Dictionary<string, OriginalFittingSetting>>("originalFittingSettings");
            // Any stored dictionary counts, even an empty one. StoreOriginalHiSettingsIfNeeded
            // writes a dictionary on every readout, so the revert entry appears after the first
            // completed readout.
            return originalFittingSettings != null;
        }

        /// <summary>
        ///     Try conversation
        /// </summary>
        private async Task TryConversation(Func<Task> conversation)
        {
            try
            {
                // Each conversation step gets a new session id, copied into
                // ContextState["Session"], and fresh backend state before the step runs.
                _digitalAssistantAdapter.ResetSessionId();
                _context.ContextState["Session"] = _digitalAssistantAdapter.GetSessionId();
                _context.BackendState = await _digitalAssistantAdapter.GetChatbotBackendState();
                await conversation.Invoke();
            }
            catch (Exception e)
            {
                // The inner try keeps a failure while showing the error message from escaping;
                // both exceptions are logged.
                try
                {
                    _logAdapter.Exception(e);
                    await _chatContentHandler.RemoveWaitingMessage();
                    await _chatContentHandler.ProcessException();
                }
                catch (Exception yetAnotherException)
                {
                    _logAdapter.Error("Failed to display 'Try later' message");
                    _logAdapter.Exception(yetAnotherException);
                }
            }
        }

        private async Task ProcessSolution(ResponsePayload responsePayload, string processingTitle, string processingText, List<string> processedTexts, SolutionAction solutionAction)
        {
            string imageSource = string.Empty;
            var standardNodeTexts = await _digitalAssistantAdapter.GetConfiguration<StandardNodeTexts>("StandardNodeTexts");
            // The image stays empty when the first processed text equals the "no further solution"
            // undo text, including when both are null; otherwise Undo shows the reverted icon and
            // every other action shows the changed icon.
            if (standardNodeTexts?.UndoSettingsNoFurtherSolution != processedTexts?.FirstOrDefault())
                imageSource = solutionAction == SolutionAction.Undo ? SettingsRevertedImageSource : SettingsChangedImageSource;
            var programmingChatElement = new ProgrammingChatElement(ChatElementSource.Remote)
            {
                ProgrammingInProgress = true,
                Title = processingTitle,
                Message = processingText,
                SolutionAction = solutionAction,
                ImageSource = imageSource
            };
            // The waiting message is swapped for an in-progress programming element before the
            // payload is applied, so the user sees progress while programming runs.
            await _chatContentHandler.RemoveWaitingMessage();
            await _chatContentHandler.Append(programmingChatElement);
            UpdateView();

            //run programming
            await _payloadProcessor.ProcessResponsePayload(responsePayload);

            // The element is updated on the UI thread because it is already displayed; its message
            // becomes one of processedTexts as picked by RandomOrDefault.
            await _chatContentHandler.ExecuteOnUiThread(() =>
            {
                programmingChatElement.ProgrammingInProgress = false;
                programmingChatElement.Message = processedTexts.RandomOrDefault();
            });
        }

        private async Task StoreOriginalHiSettingsIfNeeded(ContextInformation contextInformation)
        {
            // The fitting GUID is the dictionary key, so each fitting keeps its own original
            // settings.
            var digitalAssistantGuid = contextInformation.HiSettingsContext.DigitalAssistantStatus.DigitalAssistantGUID;
            var legacyOriginalFittingSetting = await _digitalAssistantAdapter.GetConfiguration<OriginalFittingSetting>("originalFittingSetting");
            var originalFittingSettings = await _digitalAssistantAdapter.GetConfiguration<Dictionary<string, OriginalFittingSetting>>("originalFittingSettings");
            originalFittingSettings = originalFittingSettings ?? new Dictionary<string, OriginalFittingSetting>();
            // A setting stored under the older single-value key is moved into the dictionary when
            // its FittingId matches the current fitting, overwriting any entry for that GUID.
            if (legacyOriginalFittingSetting != null && digitalAssistantGuid == legacyOriginalFittingSetting.FittingId)
            {
                originalFittingSettings[digitalAssistantGuid] = legacyOriginalFittingSetting;
            }
            else if (IsDigitalAssistantUsedForTheFirstTime(contextInformation) && !originalFittingSettings.ContainsKey(digitalAssistantGuid))
            {
                _logAdapter.Message("DA-RevertSettings: Store Configuration. Flag is false");
                var currentFittingSetting =
                    OriginalFittingSetting.CreateFromActorSettings(contextInformation.HiSettingsContext.ActorSettings, digitalAssistantGuid);
                // Only reached when this fitting has no entry yet, so the first stored setting is
                // kept on later readouts.
                originalFittingSettings.Add(digitalAssistantGuid, currentFittingSetting);
            }
            // Written back on every readout, even when nothing changed, which creates an empty
            // dictionary on first use.
            await _digitalAssistantAdapter.SetConfiguration("originalFittingSettings", originalFittingSettings);
        }

        /// <summary>
        /// Any null along the chain makes the comparison false, so this is true only when
        /// DigitalAssistantSettingsChanged is explicitly false and actor settings are present.
        /// </summary>
        private static bool IsDigitalAssistantUsedForTheFirstTime(ContextInformation contextInformation)
            => contextInformation.HiSettingsContext?.DigitalAssistantStatus?.DigitalAssistantSettingsChanged == false
               && contextInformation.HiSettingsContext?.ActorSettings != null;
    }
    /// <summary>
    /// Reports the version of the assembly that contains this type, as a string.
    /// </summary>
    public static class DigitalAssistantInfo
    {
        public static string Version => typeof(DigitalAssistantInfo).GetTypeInfo().Assembly.GetName().Version.ToString();
    }
}
