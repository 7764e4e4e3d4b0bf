/*
 * Sends BabyBoomer get, set and availability commands to the selected hearing system through a
 * shared command queue. It keeps the last known state in one field and raises an event whenever
 * that state changes. ApplyBabyBoomerValue turns a repeated selection into Off, sends the set
 * command, records the new state before the device confirms it, and logs a telemetry event.
 * Availability is asked only of DIO platforms and waits for the queue's processed callback, while
 * the current-state query returns the cached value without waiting for a reply. In ArcMode, a
 * failed set restores the previous state through the same notification path.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using Foundation.Core.Models;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models.DataTracking;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.Tracking;
using Taltalin.DataCollection.DataSender.Contracts;

namespace DRALADEX.Core.Services
{
    public class BabyBoomerService : IBabyBoomerService
    {
        // Maintain this variable to check with BabyBoomer status returned from HI.This is required to handle the case of NoChange which will be issued by HI on redundant 
        // command from App 
        private BabyBoomer _lastSelectedState;
        private readonly ISelectedHearingSystemProvider _selectedHearingSystemProvider;
        private readonly IHiCommandQueue _hiCommandQueue;
        private readonly IAcousticCommandIssueCallback _acousticCommandIssueCallback;
        private readonly IDataTrackingService _dataTrackingService;

        public event EventHandler<BabyBoomer> OnBabyBoomerStateChanged;

        /// <summary>
        /// Exposes the cached state as the foundation layer's enum. Both directions are plain
        /// numeric casts, so members of the two enums correspond only by underlying value.
        /// </summary>
        public Foundation.Core.BusinessLayer.DataStructures.BabyBoomerEnable BabyBoomerPreviousState
        {
            get => (Foundation.Core.BusinessLayer.DataStructures.BabyBoomerEnable)_lastSelectedState;
            set => _lastSelectedState = (BabyBoomer)value;
        }

        public BabyBoomerService(ISelectedHearingSystemProvider selectedHearingSystemProvider, IHiCommandQueue hiCommandQueue, IAcousticCommandIssueCallback acousticCommandIssueCallback,
            IDataTrackingService dataTrackingService)
        {
            _selectedHearingSystemProvider = selectedHearingSystemProvider;
            _hiCommandQueue = hiCommandQueue;
            _acousticCommandIssueCallback = acousticCommandIssueCallback;
            // The state starts as Off, so the first apply of a non-Off value sends that value
            // rather than switching it off.
            _lastSelectedState = BabyBoomer.Off;
            _dataTrackingService = dataTrackingService;
        }

        public async Task<bool> IsBabyBoomerAvailable()
        {
            // Non-DIO platforms get false and no command is queued. On DIO the result comes from
            // the device reply.
            return IsD11Hi ? await GetBabyBoomerAvailableCommand() : false;
        }

        private bool IsD11Hi => _selectedHearingSystemProvider.GetPlatform() == Platform.DIO;

        public void ApplyBabyBoomerValue(BabyBoomer babyBoomerValue, AppMode currentAppMode)
        {
            // Choosing the cached state again switches the feature off. With SoundBoost cached,
            // applying SoundBoost sends Off, while applying SoundRelax sends SoundRelax. Applying
            // Off yields Off in every case.
            BabyBoomer babyBoomerToBeSet = babyBoomerValue == _lastSelectedState ? BabyBoomer.Off : babyBoomerValue;

            SetBabyBoomerValue(babyBoomerToBeSet, currentAppMode);

            // Telemetry records the value actually sent, not the one requested.
            TrackBabyBoomerValue(babyBoomerToBeSet);
        }

        private void TrackBabyBoomerValue(BabyBoomer babyBoomerValue)
        {
            // The payload carries two flags as Boolean strings. Off gives False for both,
            // SoundBoost gives True and False, and SoundRelax gives False and True.
            DataTrackingPayload dataTrackingPayload = new DataTrackingModelBuilder()
                .WithEventType("BabyBoomer")
                .WithDataTrackingObject("SoundBoost", (babyBoomerValue == BabyBoomer.SoundBoost).ToString())
                .WithDataTrackingObject("SoundRelax", (babyBoomerValue == BabyBoomer.SoundRelax).ToString())
                .Build();

            IHITelemetryData hiTelemetryData = _dataTrackingService.CreateData(dataTrackingPayload);

            _dataTrackingService.TrackEvent(hiTelemetryData);
        }

        public async Task<BabyBoomer> GetBabyBoomerCurrentState()
        {
            var hiCommand = new GetBabyBoomerEnabledHiCommandBuilder()
                .ForHearingSystem(_selectedHearingSystemProvider.SystemBasic)
                .Build();

            // Only the command is set. With no processed callback, the device reply is not read
            // here.
            var hiCommandArgs = GetHiCommandArgs(hiCommand, null, null);

            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);

            // Returns the cached state at once, before the queued query is processed. The result
            // is whatever was last recorded through NotifyBabyBoomerStateChanged or the property
            // setter.
            return await Task.FromResult(_lastSelectedState);
        }

        private async Task<bool> GetBabyBoomerAvailableCommand()
        {
            // The completion source turns the queue's callback into an awaitable result. The
            // returned task finishes only once the processed callback runs.
            TaskCompletionSource<bool> completionSource = new TaskCompletionSource<bool>();

            var hiCommand = new GetBabyBoomerAvailableHiCommandBuilder()
                .ForHearingSystem(_selectedHearingSystemProvider.SystemBasic)
                .ForProgram(_selectedHearingSystemProvider.Master.Configuration.Programs.First().Id)
                .Build();

            var hiCommandArgs = GetHiCommandArgs(hiCommand,
                (args) => completionSource.TrySetResult(Convert.ToBoolean(args?.CommandResultValue)),
                null);

            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);

            return await completionSource.Task;
        }

        private void SetBabyBoomerValue(BabyBoomer babyBoomerValue, AppMode currentAppMode)
        {
            // Captured before the state is updated at the end of this method, so the ArcMode issue
            // callback can restore the value held before this call.
            var prevSelectedState = _lastSelectedState;

            var setBabyboomerEnabledHiCommandBuilder = new SetBabyBoomerEnabledHiCommandBuilder()
                .WithBabyBoomerEnableValue(babyBoomerValue);

            // The hearing system is attached only when one is selected. Otherwise the command is
            // built without it.
            if(_selectedHearingSystemProvider.SystemBasic != null)
            {
                setBabyboomerEnabledHiCommandBuilder.ForHearingSystem(_selectedHearingSystemProvider.SystemBasic);
            }           

            var hiCommand = setBabyboomerEnabledHiCommandBuilder.Build();

            Func<HiCommandIssueArgs, Task<HiCommandIssueResolveArgs>> hiCommandIssueCallback = null;

            // An issue callback is attached only in ArcMode. In other modes null is passed and no
            // issue handling is added here.
            if (currentAppMode == AppMode.ArcMode)
            {
                // On an issue, the callback reports the issue code, sets the cache and event back
                // to the previous value, and asks the queue to discard the command.
                hiCommandIssueCallback = (args) =>
                    {
                        _acousticCommandIssueCallback.CommandIssueCallback(args.IssueCode);

                        NotifyBabyBoomerStateChanged(prevSelectedState);

                        return Task.FromResult(new HiCommandIssueResolveArgs { DiscardCommand = true });
                    };
            }

            var hiCommandArgs = GetHiCommandArgs(hiCommand, null, hiCommandIssueCallback);

            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);

            // The new value is published right after queuing, before the device confirms it. In
            // ArcMode, subscribers see the old value again if the command raises an issue.
            NotifyBabyBoomerStateChanged(babyBoomerValue);
        }

        /// <summary>
        /// Builds the queue arguments, adding the command and each callback only when it is not
        /// null. Callers pass null for anything they do not need.
        /// </summary>
        private HiCommandArgs<object> GetHiCommandArgs(IHiCommand hiCommand, Action<HiCommandProcessedArgs<object>> hiCommandProcessedCallback, 
            Func<HiCommandIssueArgs, Task<HiCommandIssueResolveArgs>> hiCommandIssueCallback)
        {
            var hiCommandArgsBuilder = new HiCommandArgsBuilder();

            if (hiCommand != null)
            {
                hiCommandArgsBuilder.AddHiCommand(hiCommand);
            }

            if (hiCommandProcessedCallback != null)
            {
                hiCommandArgsBuilder.WithCommandProcessedCallback(hiCommandProcessedCallback);
            }

            if(hiCommandIssueCallback != null)
            {
                hiCommandArgsBuilder.WithCommandIssueCallback(hiCommandIssueCallback);
            }

            return hiCommandArgsBuilder.Build();
        }

        /// <summary>
        /// The cache is updated before the event fires, so handlers that read the state during the
        /// event see the new value. The ArcMode issue callback uses the same method to roll back.
        /// </summary>
        public void NotifyBabyBoomerStateChanged(BabyBoomer babyBoomerStatus)
        {
            _lastSelectedState = babyBoomerStatus;

            this.OnBabyBoomerStateChanged?.Invoke(this,babyBoomerStatus);
        }
    }
}
