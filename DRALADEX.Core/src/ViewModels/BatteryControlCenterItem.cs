/*
 * Backs a tappable battery row in the control center. A tap runs through ItemCommand, an
 * AsyncCommand, into ItemCommandMethod and then BatteryItemTapped, which checks the app mode and
 * awaits a confirm dialog built from localized texts. PlayBatteryStatusSound then picks one
 * hearing aid from the selected system by EarSide, wraps a battery-status command with an issue
 * callback, and hands it to the command queue. Icon, Title and Text are bindable display values
 * that raise change notifications through SetValue. EarSide is read only at tap time, so it must
 * hold the wanted side before the user taps.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;

using Xamarin.Forms;

using Foundation.Core.Ui.MVVM;

using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.Localization;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Views;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;

namespace DRALADEX.Core.ViewModels
{
    /// <summary>
    /// Battery row of the control center. A tap in ArcMode first explains the beep signals, then
    /// asks the hearing aid on EarSide to play its battery status.
    /// </summary>
    public class BatteryControlCenterItem : PropertyChangedHandlerBase
    {
        /// <summary>
        /// Receives the issue code of every problem the queue reports while issuing the battery
        /// command.
        /// </summary>
        private readonly IAcousticCommandIssueCallback _acousticCommandIssueCallback;
        private readonly ISelectedHearingSystemProvider _selectedHearingSystemProvider;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly ITextService _textService;
        private readonly IRgNotificationHelper _rgNotificationHelper;
        /// <summary>
        /// The battery command is only enqueued here; issuing it is left to this queue.
        /// </summary>
        private readonly IHiCommandQueue _hiCommandQueue;

        private string _icon;
        /// <summary>
        /// A plain auto-property with no change notification, so changing it never updates bound
        /// views; a new value takes effect on the next tap.
        /// </summary>
        public EarSide EarSide { get; set; }
        public string Icon
        {
            get => _icon;
            set => SetValue(ref _icon, value);
        }

        private string _title;
        public string Title
        {
            get => _title;
            set => SetValue(ref _title, value);
        }

        private string _text;
        public string Text
        {
            get => _text;
            set => SetValue(ref _text, value);
        }

        /// <summary>
        /// Settable, so replacing it after construction detaches the row from the battery flow
        /// wired in the constructor.
        /// </summary>
        public ICommand ItemCommand { get; set; }

        public BatteryControlCenterItem(
            IRgNotificationHelper rgNotificationHelper,
            IAcousticCommandIssueCallback acousticCommandIssueCallback,
            ISelectedHearingSystemProvider selectedHearingSystemProvider,
            IFoundationConfigurationManager foundationConfigurationManager,
            IHiCommandQueue hiCommandQueue,
            ITextService textService)
        {
            _rgNotificationHelper = rgNotificationHelper;
            _acousticCommandIssueCallback = acousticCommandIssueCallback;
            _selectedHearingSystemProvider = selectedHearingSystemProvider;
            _foundationConfigurationManager = foundationConfigurationManager;
            _hiCommandQueue = hiCommandQueue;
            _textService = textService;

            // The command wraps a Task-returning method, so the awaited dialog and the enqueue run
            // inside the command rather than as a fire-and-forget call.
            ItemCommand = new AsyncCommand(ItemCommandMethod);
        }

        private async Task ItemCommandMethod()
        {
            await BatteryItemTapped();
        }

        private async Task BatteryItemTapped()
        {
            // The tap has an effect only in ArcMode. In every other mode it does nothing.
            if (AppMode.ArcMode == _foundationConfigurationManager.AppMode)
            {
                // battery explanation popup
                string message = $"{_textService.UpdateText(AppResources.StatusWindow_BatteryLevel_Description)}" + "\n\n" +
                                 $"{_textService.UpdateText(AppResources.StatusWindow_BatteryLevel_1beep)} = {_textService.UpdateText(AppResources.StatusWindow_BatteryLevel_Low)}\n" +
                                 $"{_textService.UpdateText(AppResources.StatusWindow_BatteryLevel_2beeps)} = {_textService.UpdateText(AppResources.StatusWindow_BatteryLevel_Medium)}\n" +
                                 $"{_textService.UpdateText(AppResources.StatusWindow_BatteryLevel_3beeps)} = {_textService.UpdateText(AppResources.StatusWindow_BatteryLevel_High)}";
                // The dialog is awaited, so the status sound is queued only after the user closes
                // the explanation.
                await _rgNotificationHelper.ShowConfirmDialog(message, _textService.UpdateText(AppResources.StatusWindow_BatteryLevel_Title), "");
                PlayBatteryStatusSound();
            }
        }

        private void PlayBatteryStatusSound()
        {
            // Any EarSide other than Left selects the right hearing aid.
            IBasicHearingAid hearingAid = EarSide == EarSide.Left ? _selectedHearingSystemProvider.SystemBasic.Left : _selectedHearingSystemProvider.SystemBasic.Right;

            // The command is bound to the single hearing aid chosen above, so a tap plays the
            // status on one side only.
            BatteryStatusHiCommand command = new BatteryStatusHiCommandBuilder()
                .ForHearingAid(hearingAid)
                .Build();

            // Each issue is first reported through the acoustic callback, and the reply then asks
            // the queue to discard the command instead of keeping it.
            HiCommandArgsBuilder commandArgsBuilder = new HiCommandArgsBuilder()
                .AddHiCommand(command)
                .WithCommandIssueCallback(args =>
                {
                    _acousticCommandIssueCallback.CommandIssueCallback(args.IssueCode);
                    // The callback must return a task, but it has no asynchronous work, so an
                    // already-completed result is returned.
                    return Task.FromResult(new HiCommandIssueResolveArgs() { DiscardCommand = true });
                });

            // The command is only enqueued, so this method returns before the sound is played.
            _hiCommandQueue.EnqueueHiCommand(commandArgsBuilder.Build());
        }
    }
}
