/*
 * Wraps digital-assistant operations on the hearing system held by an
 * IDigitalAssistantConfigurationManager and returns most results as Maybe values, where a
 * non-valid Maybe means the operation failed. Per-device operations start one task per side in
 * Sides, await them together, and combine the results: a DTO holder for the context information,
 * or a logical AND of the per-side booleans for the others. Availability, enabled state, streaming
 * source and program reset talk only to MasterSide. Most methods catch exceptions, log the stack
 * trace and return non-valid. GetStreamingSourceAsync, ResetHearingProgramToDefaultAsync and the
 * ConstructHiTypeUriAsync delegation have no catch, so exceptions from them reach the caller.
 */
using System;
using BleWrapper.Core.Models;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.Utils;
using Component.DigitalAssistant.Wrapper.Adapter;
using Component.DigitalAssistant.Wrapper.Model;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Bluetooth.Abstractions.Models;
using WSA.Foundation.Bluetooth.DigitalAssistant;
using WSA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models;
using WSA.Foundation.Logger;
using WSA.Foundation.Shared.Abstractions.Models;
using DRALADEX.DigitalAssistant.BusinessLayer.DataStructures;

namespace DRALADEX.DigitalAssistant.Configuration.DigitalAssistant
{
    public class DigitalAssistantManager : IDigitalAssistantManager
    {
        /// <summary>
        /// The HearingSystem property is read again at the start of every method instead of being
        /// cached, so each call works on whatever system the configuration manager holds at that
        /// moment.
        /// </summary>
        private readonly IDigitalAssistantConfigurationManager _digitalAssistantConfigurationManager;
        private readonly ILogAdapter _logAdapter;
        private readonly IHearingInstrumentTypeIdentifier _hearingInstrumentTypeIdentifier;

        public DigitalAssistantManager(
            IDigitalAssistantConfigurationManager digitalAssistantConfigurationManager,
            ILogAdapter logAdapter,
            IHearingInstrumentTypeIdentifier hearingInstrumentTypeIdentifier)
        {
            _digitalAssistantConfigurationManager = digitalAssistantConfigurationManager;
            _logAdapter = logAdapter;
            _hearingInstrumentTypeIdentifier = hearingInstrumentTypeIdentifier;
        }

        /// <summary>
        /// Gathers the context information from every side in parallel into one shared
        /// HearingSystemValue, with each side filling its own Left or Right slot; the timeout is in
        /// milliseconds and covers all sides together.
        /// </summary>
        public async Task<Maybe<HearingSystemValue<DigitalAssistantContextInformationDto>>>
            GetDigitalAssistantContextInformationAsync(int timeout = 30000)
        {
            try
            {
                // The token cancels after timeout milliseconds, for example 30000 ms with the
                // default; whether a side actually stops depends on the device call observing the
                // token.
                var cancellationTokenSource = new CancellationTokenSource(timeout);
                var digitalAssistantContext = new HearingSystemValue<DigitalAssistantContextInformationDto>();
                var hearingSystem = _digitalAssistantConfigurationManager.HearingSystem;

                var tasks = hearingSystem.Sides.Select(side =>
                    GetContextInformationAsync(hearingSystem, side, digitalAssistantContext, cancellationTokenSource.Token)).ToList();
                // If any side throws, or is cancelled, awaiting WhenAll rethrows and the catch
                // block below returns non-valid, so a partly filled context is never returned as
                // valid.
                await Task.WhenAll(tasks);

                return tasks.Any(t => t.IsFaulted)
                    ? Maybe<HearingSystemValue<DigitalAssistantContextInformationDto>>.CreateNonValid()
                    : new Maybe<HearingSystemValue<DigitalAssistantContextInformationDto>>(digitalAssistantContext, true);
            }
            catch (Exception e)
            {
                _logAdapter.Error(e.StackTrace);
                return Maybe<HearingSystemValue<DigitalAssistantContextInformationDto>>.CreateNonValid();
            }
        }

        public async Task<Maybe<bool>> IsDigitalAssistantAvailableAsync()
        {
            try
            {
                var hearingSystem = _digitalAssistantConfigurationManager.HearingSystem;
                // Only the master side is asked, and its answer stands for the whole hearing
                // system.
                var isDigitalAssistantAvailable = await hearingSystem.DigitalAssistant().IsAvailableAsync(hearingSystem.MasterSide);

                _logAdapter.Message($"[DA] Is DigitalAssistant Available: {isDigitalAssistantAvailable}");

                return new Maybe<bool>(isDigitalAssistantAvailable, true);
            }
            catch (Exception e)
            {
                _logAdapter.Error(e.StackTrace);
                return Maybe<bool>.CreateNonValid();
            }
        }

        public async Task<Maybe<bool>> IsDigitalAssistantEnabledAsync()
        {
            try
            {
                var hearingSystem = _digitalAssistantConfigurationManager.HearingSystem;
                var isDigitalAssistantAvailable = await hearingSystem.DigitalAssistant().IsEnabledAsync(hearingSystem.MasterSide);

                _logAdapter.Message($"[DA] Is DigitalAssistant Enabled: {isDigitalAssistantAvailable}");

                return new Maybe<bool>(isDigitalAssistantAvailable, true);
            }
            catch (Exception e)
            {
                _logAdapter.Error(e.StackTrace);
                return Maybe<bool>.CreateNonValid();
            }
        }

        /// <summary>
        /// Passes on the Maybe from the configuration manager unchanged and turns only a thrown
        /// exception into a non-valid result.
        /// </summary>
        public async Task<Maybe<Guid>> GetDigitalAssistantIdAsync()
        {
            try
            {
                return await _digitalAssistantConfigurationManager.GetDigitalAssistantGuidAsync();
            }
            catch (Exception e)
            {
                _logAdapter.Error($"Exception : {e.Message}");
                _logAdapter.Error(e.StackTrace);
                return Maybe<Guid>.CreateNonValid();
            }
        }

        /// <summary>
        /// Asks each side whether the digital-assistant state changed and reports true only if
        /// every side says so; for example, left true and right false give a valid Maybe holding
        /// false.
        /// </summary>
        public async Task<Maybe<bool>> SetDigitalAssistantWasChangedAsync()
        {
            try
            {
                var hearingSystem = _digitalAssistantConfigurationManager.HearingSystem;

                var tasks = hearingSystem.Sides.Select(
                    side => hearingSystem.DigitalAssistant().WasChangedAsync(side)).ToList();
                // An empty Sides sequence gives no tasks, and All over no results is true, so the
                // result is a valid true.
                await Task.WhenAll(tasks);
                return tasks.Any(t => t.IsFaulted)
                    ? Maybe<bool>.CreateNonValid()
                    : new Maybe<bool>(tasks.All(t => t.Result), true);
            }
            catch (Exception e)
            {
                _logAdapter.Error($"Exception : {e.Message}");
                _logAdapter.Error(e.StackTrace);
                return Maybe<bool>.CreateNonValid();
            }
        }

        /// <summary>
        /// Resets the changed state on every side in parallel; the combined value is true only if
        /// every side's reset returned true.
        /// </summary>
        public async Task<Maybe<bool>> ResetDigitalAssistantWasChangedAsync()
        {
            try
            {
                var hearingSystem = _digitalAssistantConfigurationManager.HearingSystem;

                var tasks = hearingSystem.Sides.Select(
                    side => hearingSystem.DigitalAssistant().ResetChangedAsync(side)).ToList();
                await Task.WhenAll(tasks);
                return tasks.Any(t => t.IsFaulted)
                    ? Maybe<bool>.CreateNonValid()
                    : new Maybe<bool>(tasks.All(t => t.Result), true);
            }
            catch (Exception e)
            {
                _logAdapter.Error($"Exception : {e.Message}");
                _logAdapter.Error(e.StackTrace);
                return Maybe<bool>.CreateNonValid();
            }
        }

        public async Task<Maybe<bool>> ResetUserConfigurableFeaturesToDefaultAsync(int timeout = 30000)
        {
            try
            {
                // One token source is shared by every side, so the timeout limits the whole
                // parallel reset, not each side on its own.
                var cancellationTokenSource = new CancellationTokenSource(timeout);
                var hearingSystem = _digitalAssistantConfigurationManager.HearingSystem;
                var tasks = hearingSystem.Sides.Select(
                    side => hearingSystem.DigitalAssistant().ResetUserConfigurableFeatureAsync(side, cancellationTokenSource.Token)).ToList();
                await Task.WhenAll(tasks);

                // The log line is written only after every side has finished without throwing,
                // because a fault makes WhenAll throw first.
                _logAdapter.Message("[DA] Resetting User Configurable Features To Default");

                return tasks.Any(t => t.IsFaulted)
                    ? Maybe<bool>.CreateNonValid()
                    : new Maybe<bool>(tasks.All(t => t.Result), true);
            }
            catch (Exception e)
            {
                _logAdapter.Error($"Exception : {e.Message}");
                _logAdapter.Error(e.StackTrace);
                return Maybe<bool>.CreateNonValid();
            }
        }

        /// <summary>
        /// Writes the same actor settings to every side in parallel and ANDs the per-side results.
        /// </summary>
        public async Task<Maybe<bool>> SetDigitalAssistantActorSettingsAsync(ActorSettings actorSettings, int timeout = 30000)
        {
            // Settings that are null or carry no values are treated as nothing to write: the
            // method reports a valid true without any device call.
            if (!HasActorSettings(actorSettings))
            {
                return new Maybe<bool>(true, true);
            }

            try
            {
                var cancellationTokenSource = new CancellationTokenSource(timeout);
                var hearingSystem = _digitalAssistantConfigurationManager.HearingSystem;
                var tasks = hearingSystem.Sides.Select(side =>
                    hearingSystem.DigitalAssistant().SetActorSettingsAsync(actorSettings, side, cancellationTokenSource.Token)).ToList();
                await Task.WhenAll(tasks);

                _logAdapter.Message("[DA] Setting DigitalAssistant Actor Settings");

                return tasks.Any(t => t.IsFaulted)
                    ? Maybe<bool>.CreateNonValid()
                    : new Maybe<bool>(tasks.All(t => t.Result), true);
            }
            catch (Exception e)
            {
                _logAdapter.Error($"Exception : {e.Message}");
                _logAdapter.Error(e.StackTrace);
                return Maybe<bool>.CreateNonValid();
            }
        }

        /// <summary>
        /// Reads the master side's streaming source and maps it to the business-layer
        /// StreamingSource; a missing hearing system or a false status gives non-valid.
        /// </summary>
        public async Task<Maybe<StreamingSource>> GetStreamingSourceAsync()
        {
            var hearingSystem = _digitalAssistantConfigurationManager.HearingSystem;
            if (hearingSystem == null)
            {
                return Maybe<StreamingSource>.CreateNonValid();
            }

            // The call returns a status flag together with the raw data; the raw data is read only
            // after the status is true.
            var (status, rawStreamingSource) = await hearingSystem.DigitalAssistant().GetStreamedSourceAsync(hearingSystem.MasterSide);
            if (!status)
            {
                _logAdapter.Message("Hearing aid has no streaming source");
                return Maybe<StreamingSource>.CreateNonValid();
            }
            var streamingSource = new StreamingSource
            {
                IsDigitalAssistantStreaming = rawStreamingSource.IsDigitalAssistantStreaming,
                OriginatorIsSelf = rawStreamingSource.OriginatorIsSelf
            };
            return new Maybe<StreamingSource>(streamingSource);
        }

        /// <summary>
        /// Writes program U01 to the receiver side derived from the master side; it returns
        /// silently if there is no hearing system and logs and returns if the master side is not
        /// connected.
        /// </summary>
        public async Task ResetHearingProgramToDefaultAsync(int timeout = 30000)
        {
            var cancellationTokenSource = new CancellationTokenSource(timeout);
            var hearingSystem = _digitalAssistantConfigurationManager.HearingSystem;
            if(hearingSystem == null)
            {
                return;
            }

            // The connection is checked before the write, so a disconnected device is skipped with
            // a log entry instead of an attempted write.
            if (hearingSystem.DeviceState().GetConnectionStatus(hearingSystem.MasterSide) != ConnectionStatus.Connected)
            {
                Log.Error("Cannot reset program as hearing aid is not connected", hearingSystem.ToString(hearingSystem.MasterSide));
                return;
            }

            _logAdapter.Message("[DA] Reset Hearing Program To Default");

            await hearingSystem.Program().WriteAsync(
                ProgramId.U01,
                cancellationTokenSource.Token,
                hearingSystem.MasterSide.ToReceiverSide());
        }

        /// <summary>
        /// Delegates to the identifier with the current hearing system and does no null check of
        /// its own.
        /// </summary>
        public Task<(string, string)> ConstructHiTypeUriAsync()
        {
            var hearingSystem = _digitalAssistantConfigurationManager.HearingSystem;
            return _hearingInstrumentTypeIdentifier.ConstructHiTypeUriAsync(hearingSystem);
        }

        public int GetNumberOfHearingInstruments()
        {
            var hearingSystem = _digitalAssistantConfigurationManager.HearingSystem;
            // A missing hearing system counts as zero instruments; otherwise every side is
            // counted, so a system reporting Left and Right gives 2.
            return hearingSystem == null ? 0 : hearingSystem.Sides.Count();
        }

        /// <summary>
        /// Runs concurrently for each side and writes into the shared holder; tasks for different
        /// sides do not overwrite each other because each writes its own property.
        /// </summary>
        private static async Task GetContextInformationAsync(IHearingSystem hearingSystem, Side side,
            HearingSystemValue<DigitalAssistantContextInformationDto> digitalAssistantContext, CancellationToken cancellationToken)
        {
            var digitalAssistantContextInformationDto = await hearingSystem.DigitalAssistant().GetContextInformationAsync(side,
                    0, cancellationToken);
            // A side other than Left or Right is fetched but not stored.
            switch (side)
            {
                case Side.Left:
                    digitalAssistantContext.LeftHearingSystemValue = digitalAssistantContextInformationDto;
                    break;
                case Side.Right:
                    digitalAssistantContext.RightHearingSystemValue = digitalAssistantContextInformationDto;
                    break;
            }    
        }

        private static bool HasActorSettings(ActorSettings actorSettings)
        {
            // True only when the object exists and at least one of the six setting groups is
            // non-null.
            return actorSettings != null &&
                    (actorSettings.OwnVoiceStrength != null
                    || actorSettings.NaturalFocusStrength != null
                    || actorSettings.CBFS_CR1Offsets != null
                    || actorSettings.CBFS_CR2Offsets != null
                    || actorSettings.CBFS_GainOffsets != null
                    || actorSettings.Sbss != null);
        }
    }
}
