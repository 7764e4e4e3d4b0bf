/*
 * Drives the assistant chat. It fetches bot responses, applies their payloads, writes results into
 * the shared ChatContentHandler, and builds the settings menu. Every bot exchange runs through
 * TryConversation, which shows a waiting message, turns any exception into a try-again-later
 * message, and removes the waiting message afterwards. Navigation starts a new conversation only
 * when the last message was final. Before the welcome request, the current actor settings may be
 * stored so that the menu can later offer to revert them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using DRALADEX.DigitalAssistant.Bot;
using DRALADEX.DigitalAssistant.Bot.Interfaces;
using DRALADEX.DigitalAssistant.Bot.Models;
using DRALADEX.DigitalAssistant.Bot.Models.Payload;
using DRALADEX.DigitalAssistant.Chat;
using DRALADEX.DigitalAssistant.Utility;
using DRALADEX.DigitalAssistant.Wrapper.Adapter;
using DRALADEX.DigitalAssistant.Wrapper.Model;
using DRALADEX.DigitalAssistant.Wrapper.PayloadProcessing;
using Xamarin.Forms;

namespace DRALADEX.DigitalAssistant.Facade
{
	public class DigitalAssistantFacade : IDigitalAssistantFacade
	{
		private readonly IDigitalAssistantAdapter _digitalAssistantAdapter;
		private readonly IChatBotService _chatBotService;
		private readonly PayloadProcessor _payloadProcessor;
		private readonly IHearingSystemAdapter _hearingSystemAdapter;
		private readonly ChatContentHandler _chatContentHandler;
		private readonly ILogAdapter _logger;

		protected SettingsMenu SettingsMenu;
		/// <summary>
		/// Counts restart responses since the last normal response. ProcessOkChatResponse resets it
		/// to 0.
		/// </summary>
		private int _restartCounter;
		private const string WelcomeEventName = "Welcome";

		public ReadOnlyObservableCollection<ChatElement> ChatElementsInHistory => _chatContentHandler.ChatElementsInHistory;

		public DigitalAssistantFacade(
			IDigitalAssistantAdapter digitalAssistantAdapter,
			IChatBotService chatBotService,
			PayloadProcessor payloadProcessor,
			IHearingSystemAdapter hearingSystemAdapter,
			ChatContentHandler chatContentHandler,
			ILogAdapter logger)
		{
			_digitalAssistantAdapter = digitalAssistantAdapter;
			_chatBotService = chatBotService;
			_payloadProcessor = payloadProcessor;
			_hearingSystemAdapter = hearingSystemAdapter;
			_chatContentHandler = chatContentHandler;
			_logger = logger;

			// Routes suggestion taps from the chat content back here as new bot text requests.
			_chatContentHandler.ProcessUserSuggestionSelection = ProcessUserSuggestionSelection;
			// Starts as final so the first NavigatedTo sees no active conversation and sends the
			// welcome event.
			_chatContentHandler.LastMessageWasFinal = true;
		}

		public async Task NavigatedTo()
		{
			UpdateLanguage();
			UpdateView();

			if (!IsInActiveConversation())
			{
				await StartConversation();
			}
		}

		private void UpdateLanguage()
		{
			_chatBotService.SetLanguageCode(_digitalAssistantAdapter.Language);
		}

		private void UpdateView()
		{
			_digitalAssistantAdapter.UpdateView?.Invoke();
		}

		private bool IsInActiveConversation()
		{
			return !_chatContentHandler.LastMessageWasFinal;
		}

		private async Task StartConversation()
		{
			await TryConversation(async () =>
			{
				using (new PerformanceLogger(_logger, "StartConversation"))
				{
					_digitalAssistantAdapter.ResetSessionId();

					// One payload is both inspected for settings storage and sent with the welcome
					// event.
					var chatBotRequestPayload = await _payloadProcessor.GenerateRequestPayloadAsync(true);
					await StoreOriginalHiSettingsIfNeeded(chatBotRequestPayload);
					var chatBotResponse = await _chatBotService.GetChatBotResponseForEvent(WelcomeEventName, true, chatBotRequestPayload);

					await ProcessChatBotResponse(chatBotResponse);
				}
			});
		}

		private async Task StoreOriginalHiSettingsIfNeeded(RequestPayload payload)
		{
			// Stores only when DigitalAssistantSettingsChanged is exactly false (null does not
			// count) and actor settings exist. The GUID tag lets AddRevertSettingsMenuIfNeeded
			// match the snapshot to the current fitting.
			if (payload.ContextInformation?.HiSettingsContext?.DigitalAssistantStatus?.DigitalAssistantSettingsChanged is false &&
				payload.ContextInformation?.HiSettingsContext?.ActorSettings != null)
			{
				_logger.Message($"DA-RevertSettings: Store Configuration. Flag is false");
				await _digitalAssistantAdapter.SetConfiguration("originalFittingSetting", OriginalFittingSetting.CreateFromActorSettings(payload.ContextInformation.HiSettingsContext.ActorSettings, payload.ContextInformation.HiSettingsContext.DigitalAssistantStatus.DigitalAssistantGUID));
			}
		}

		private async Task ProcessChatBotResponse(ChatBotResponse chatBotResponse)
		{
			// Every status other than the exception and restart codes takes the normal path.
			switch (chatBotResponse.StatusCode)
			{
				case ChatBotStatusCode.DialogFlowException:
					ProcessDialogFlowException();
					break;

				case ChatBotStatusCode.RestartConversation:
					await ProcessRestartChatResponse();
					break;

				default:
					await ProcessOkChatResponse(chatBotResponse);
					break;
			}
		}

		private void ProcessDialogFlowException()
		{
			_chatContentHandler.AppendWaitingMessage();
			_chatContentHandler.AppendRemoteMessage(_digitalAssistantAdapter.GetLocalizedString("DigitalAssistant_TryAgainLater"));
		}

		private async Task ProcessRestartChatResponse()
		{
			// Example: a first restart status moves the counter from 0 to 1 and restarts while
			// keeping history. If that welcome returns restart again, the counter is already 1, so
			// the error message is shown instead and the loop stops.
			if (_restartCounter > 0)
			{
				ProcessDialogFlowException();
				return;
			}

			_restartCounter++;
			await RestartConversation(false);
		}

		private async Task ProcessOkChatResponse(ChatBotResponse chatBotResponse)
		{
			// A normal response ends any restart streak. Its payload is processed before the
			// response is appended to the chat.
			_restartCounter = 0;
			await _payloadProcessor.ProcessResponsePayload(chatBotResponse.Payload);
			_chatContentHandler.AppendChatBotResponseToChat(chatBotResponse);
		}

		public async Task ProcessUserSuggestionSelection(string textInput)
		{
			await TryConversation(async () =>
			{
				var additionalDimensions = new Dictionary<string, string>() { { "UserInput", textInput } };

				using (new PerformanceLogger(_logger, "ProcessUserSuggestionSelection", additionalDimensions))
				{
					var chatBotRequestPayload = await _payloadProcessor.GenerateRequestPayloadAsync(false);
					var chatBotResponse = await _chatBotService.GetChatBotResponseForText(textInput, chatBotRequestPayload);

					await ProcessChatBotResponse(chatBotResponse);
				}
			});
		}

		private async Task TryConversation(Func<Task> conversation)
		{
			// A restart triggered inside a conversation reaches TryConversation again and appends
			// its own waiting message.
			_chatContentHandler.AppendWaitingMessage();

			try
			{
				await conversation();
			}
			catch (Exception)
			{
				// Any exception, including one from payload processing, is swallowed and shown as
				// the try-again-later message.
				ProcessDialogFlowException();
			}
			finally
			{
				_chatContentHandler.RemoveWaitingMessage();
			}
		}

		private static async Task WaitForUpdate()
		{
			await Task.Delay(TimeSpan.FromMilliseconds(25));
		}

		public async Task OpenSettingsActionSheet(bool isDebugMode)
		{
			SettingsMenu = await GetSettingsMenuItem(isDebugMode);
			SettingsMenu.OpenSettingsActionSheet();
		}

		private async Task RestartConversation(bool clearHistory = true)
		{
			if (clearHistory)
			{
				// The menu restart uses the default true and clears the active session; restart
				// responses from the bot pass false.
				_chatContentHandler.ClearActiveSession();
			}

			await StartConversation();
		}

		private async Task<SettingsMenu> GetSettingsMenuItem(bool isDebugMode = false)
		{
			var menuEntries = new List<MenuEntry>
			{
				new RestartChatMenuEntry(_digitalAssistantAdapter, () => RestartConversation()),
				new OpenConsentPageMenuEntry(_digitalAssistantAdapter)
			};

			await AddRevertSettingsMenuIfNeeded(menuEntries);
			menuEntries.AddRange(AddDebugMenuItem(isDebugMode));

			return new SettingsMenu(_digitalAssistantAdapter, menuEntries.ToArray());
		}

		private async Task AddRevertSettingsMenuIfNeeded(ICollection<MenuEntry> menuEntries)
		{
			// The revert entry is added only when the stored FittingId equals the
			// DigitalAssistantGUID in a freshly generated payload; a null anywhere in that chain
			// yields null.
			var storedConfig = await _digitalAssistantAdapter.GetConfiguration<OriginalFittingSetting>("originalFittingSetting");
			var currentFittingId = (await _payloadProcessor.GenerateRequestPayloadAsync(false))
				.ContextInformation?
				.HiSettingsContext?
				.DigitalAssistantStatus?
				.DigitalAssistantGUID;

			// add the revert menu only if a stored setting exists for the current fitting id
			if (storedConfig != null && currentFittingId == storedConfig.FittingId)
			{
				menuEntries.Add(new RevertChangesMenuEntry(_digitalAssistantAdapter,() => RestartConversation(), settingsToProgram =>
				{
					// Only the three offset sets and the two strength values are copied; the other
					// ActorSettings properties keep their defaults.
					var settings = new ActorSettings
					{
						CBFS_GainOffsets = settingsToProgram.CbfsGainOffsets,
						CBFS_CR1Offsets = settingsToProgram.CbfsCr1Offsets,
						CBFS_CR2Offsets = settingsToProgram.CbfsCr2Offsets,
						OwnVoiceStrength = settingsToProgram.OwnVoiceStrength,
						NaturalFocusStrength = settingsToProgram.NaturalFocusStrength
					};

					_hearingSystemAdapter.SetDigitalAssistantActorSettingsAsync(settings); // No wait
				}, _logger));
			}
		}

		private IEnumerable<MenuEntry> AddDebugMenuItem(bool isDebugMode)
		{
			var result = new List<MenuEntry>();
			if (!isDebugMode) return result;

			// The session id falls back to empty and is cut to at most 10 characters for display,
			// so a 36-character id shows its first 10 followed by "...".
			var sessionId = _digitalAssistantAdapter.GetSessionId() ?? "";
			result.AddRange(new List<MenuEntry>
			{
				new SwitchEnvironmentMenuEntry(BackendEnvironment.Development, _digitalAssistantAdapter,() => RestartConversation()),
				new SwitchEnvironmentMenuEntry(BackendEnvironment.Staging, _digitalAssistantAdapter,() => RestartConversation()),
				new SwitchEnvironmentMenuEntry(BackendEnvironment.Production, _digitalAssistantAdapter, () => RestartConversation()),
				new SwitchNgRokEnvironmentMenuEntry(BackendEnvironment.NgRok, () => RestartConversation(), _digitalAssistantAdapter),
				new TextMenuEntry($"Session Id: {sessionId.Substring(0, Math.Min(sessionId.Length, 10))}...")
			});

			return result;
		}

		public const string ConnectedHiReadyForDigitalAssistant = "ConnectedHiReadyForDigitalAssistant";

		public async Task InitializeHiConnection(bool isDaActiveInHi, Guid digitalAssistantId)
		{
			// Example: an active flag with Guid.Empty stores false; storing true needs both a true
			// flag and a non-empty id.
			var readyForDa = isDaActiveInHi && digitalAssistantId != Guid.Empty;
			await _digitalAssistantAdapter.SetConfiguration(ConnectedHiReadyForDigitalAssistant, readyForDa);
		}

		public async Task<bool> IsReadyForDA()
		{
			return await _digitalAssistantAdapter.GetConfiguration<bool>(ConnectedHiReadyForDigitalAssistant);
		}
	}
}
