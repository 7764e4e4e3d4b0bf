/*
 * Runs the prepare sequence for a hearing system and turns its outcome into a PrepareResult.
 * PrepareAsync calls PrepareInternalAsync. That method checks Bluetooth, then awaits in fixed
 * order: selection and bonding, reading the number of programs per side, a completeness check, a
 * battery read per side and writing the ARC address. Each step throws on failure, and the single
 * catch hands the exception to HandlePrepareFailure, which maps it to a result. Progress goes
 * through a PrepareStateManager created per call, while the _prepareState field keeps the last
 * recorded step across calls for error details.
 */
namespace BleWrapper.Core.Internals.Prepare
{
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    using BondState = BleWrapper.Core.Models.BondState;
    using System;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Foundation.Core.BusinessLayer.DataStructures.Configuration;
    using Foundation.Core.BusinessLayer.Logger;
    using BleWrapper.Core.Contracts;
    using BleWrapper.Core.Internals.Contracts;
    using BleWrapper.Core.Models;

    /// <summary>
    /// Manages the prepare process. Does bonding, reads the number of programs, ...
    /// </summary>
    internal class PrepareManager : IPrepareManager
    {
        private readonly IBleAdapter _bleAdapter;
        private readonly IBleDiscovery _bleDiscovery;
        private readonly IBleTrackHelper _bleTrackHelper;
        private const int UnselectTimeOut = 3000;
        /// <summary>
        /// Last step recorded by ReportPrepareState; it is read only when building the
        /// UndefinedError details and is not reset at the start of a call.
        /// </summary>
        private PrepareState _prepareState;

        /// <summary>
        /// Initializes a new instance of the <see cref="PrepareManager"/> class.
        /// </summary>
        /// <param name="bleAdapter">The BLE Adapter.</param>
        /// <param name="bleDiscovery">The BLE Discovery.</param>
        /// <param name="bleTrackHelper">The BLE track helper.</param>
        public PrepareManager(IBleAdapter bleAdapter, IBleDiscovery bleDiscovery, IBleTrackHelper bleTrackHelper)
        {
            _bleAdapter = bleAdapter;
            _bleDiscovery = bleDiscovery;
            _bleTrackHelper = bleTrackHelper;
        }

        /// <inheritdoc />
        public async Task<PrepareResult> PrepareAsync(
            IBleHearingSystem hearingSystem,
            CancellationToken cancellationToken,
            Progress<PrepareStateModel> stateUpdate = null)
        {
            // PrepareInternalAsync turns exceptions into a result, so the logging and tracking
            // below run for success and failure alike.
            var result = await PrepareInternalAsync(hearingSystem, cancellationToken, stateUpdate);

            Log.Message($"Prepare result: {result.PrepareResult}", hearingSystem.ToString());
            // The tracker receives the full details including the message text, while callers get
            // only the enum.
            _bleTrackHelper.TrackPrepareResult(hearingSystem, result);

            return result.PrepareResult;
        }

        private async Task<PrepareResultDetails> PrepareInternalAsync(
            IBleHearingSystem hearingSystem,
            CancellationToken cancellationToken,
            Progress<PrepareStateModel> stateUpdate)
        {
            try
            {
                // A token that is already cancelled ends here, in CancelledPerUserRequest, before
                // any Bluetooth work starts.
                cancellationToken.ThrowIfCancellationRequested();

                Log.Message("Starting to prepare.", hearingSystem.ToString());

                if (!_bleAdapter.BluetoothIsOn)
                {
                    throw new BleIsSwitchedOffException();
                }

                // Bonding counts as a progress step only when at least one side is not yet bonded,
                // so the step total is fixed from the bond states before selection starts.
                var stateManager = new PrepareStateManager(stateUpdate, IsBondingRequired(hearingSystem));

                // Steps run strictly in this order, and the first one to throw ends the sequence
                // and skips the rest.
                await SelectAndBondAsync(hearingSystem, stateManager, cancellationToken);
                await ReadNumberOfProgramsAsync(hearingSystem, stateManager, cancellationToken);
                CheckCompletenessAsync(hearingSystem, stateManager);
                await SetUpActiveProgramInfoAsync(hearingSystem, stateManager, cancellationToken);
                await SetArcAddressAsync(hearingSystem, stateManager, cancellationToken);

                Log.Message("Prepared hearing system.", hearingSystem.ToString());

                return new PrepareResultDetails(PrepareResult.Success, "Success");
            }
            catch (Exception exception)
            {
                return await HandlePrepareFailure(hearingSystem, cancellationToken, exception);
            }
        }

        private async Task<PrepareResultDetails> HandlePrepareFailure(
            IBleHearingSystem hearingSystem,
            CancellationToken cancellationToken,
            Exception e)
        {
            // Cancellation wins over every other cause, so an exception thrown after the token was
            // cancelled, even a PrepareException, still yields CancelledPerUserRequest.
            if (cancellationToken.IsCancellationRequested)
            {
                return new PrepareResultDetails(PrepareResult.CancelledPerUserRequest, "Cancelled by caller.");
            }

            try
            {                
                // The adapter is checked again, so Bluetooth being switched off mid-sequence maps
                // to BluetoothNotSwitchedOn whatever exception the failing step threw.
                if (e is BleIsSwitchedOffException || !_bleAdapter.BluetoothIsOn)
                {
                    return new PrepareResultDetails(PrepareResult.BluetoothNotSwitchedOn, "BLE not switched on.");
                }

                // A bonded master side that is not ReadyForUse is treated as a lost connection,
                // and this takes priority over the step-specific result carried by a
                // PrepareException.
                if (e is PeripheralNotConnectedException || (hearingSystem.DeviceStateManager.GetBondState(hearingSystem.MasterSide) == BondState.Bonded && hearingSystem.ConnectionState != ConnectionState.ReadyForUse))
                {
                    return new PrepareResultDetails(PrepareResult.HearingAidNotConnected, "HearingSystem not connected.");
                }

                if (e is PrepareException prepareException)
                {
                    return new PrepareResultDetails(prepareException.Result, e.Message);
                }
                
                // Only exceptions matching none of the cases above are logged here; the mapped
                // cases return without logging.
                Log.Exception(e, details: hearingSystem.ToString());
            }
            catch (Exception exception)
            {
                // The checks above query adapter and device state and may throw themselves; that
                // is logged and the result falls through to UndefinedError.
                Log.Exception(exception, details: hearingSystem.ToString());
            }

            // Example: an unexpected exception while writing the ARC address gives details of the
            // form "SetArcAddress: message". SelectAndBondAsync reports directly to the state
            // manager, so it does not update _prepareState.
            return new PrepareResultDetails(PrepareResult.UndefinedError, $"{this._prepareState}: {e.Message}");
        }

        private bool IsBondingRequired(IBleHearingSystem hearingSystem)
        {
            // True if any side is not Bonded; with no sides it is false.
            return hearingSystem.Sides
                .Any(side => hearingSystem.DeviceStateManager.GetBondState(side) != BondState.Bonded);
        }

        private async Task SelectAndBondAsync(IBleHearingSystem hearingSystem, PrepareStateManager stateManager, CancellationToken cancellationToken)
        {
            // Reported directly on the state manager, which drops this state when bonding is not
            // required; _prepareState is left unchanged for this step.
            stateManager.Report(PrepareState.BondingToHearingSystem);

            if (!await _bleDiscovery.SelectAsync(hearingSystem, cancellationToken))
            {
                // A failed selection with an invalid address on any side gets its own result,
                // distinct from SelectAndBondFailed.
                if (IsAndroidUnBondingIssue(hearingSystem))
                {
                    throw new PrepareException(PrepareResult.AndroidRandomAddressIssueOccurred);
                }

                throw new PrepareException(PrepareResult.SelectAndBondFailed);
            }

            Log.Message("Selected (and bonded) Hearing System.", hearingSystem.ToString());
        }

        private bool IsAndroidUnBondingIssue(IBleHearingSystem hearingSystem)
        {
            // Stops at the first side whose address is invalid, logging only that side.
            foreach (var side in hearingSystem.Sides)
            {
                if (!hearingSystem.DiscoveryInformationManager.IsAddressValid(side))
                {
                    Log.Error("Android un-bonding Issue occured.", side.ToString());
                    return true;
                }
            }

            return false;
        }

        private async Task ReadNumberOfProgramsAsync(
            IBleHearingSystem hearingSystem,
            PrepareStateManager stateManager,
            CancellationToken cancellationToken)
        {
            ReportPrepareState(stateManager, PrepareState.ReadingConfiguration);

            // The public overload returns false instead of throwing, so every failure of the read,
            // cancellation included, becomes ReadingConfigurationFailed here.
            if (!await ReadNumberOfProgramsAsync(hearingSystem, cancellationToken))
            {
                throw new PrepareException(PrepareResult.ReadingConfigurationFailed);
            }

            Log.Message("Number of programs was read out.", hearingSystem.ToString());
        }

        /// <summary>
        /// Reads the number of programs.
        /// </summary>
        /// <returns><c>True</c> on success or <c>false</c> otherwise.</returns>
        public async Task<bool> ReadNumberOfProgramsAsync(IBleHearingSystem hearingSystem, CancellationToken cancellationToken)
        {
            try
            {
                // All per-side reads are started before awaiting, so sides are queried
                // concurrently; AsTask turns each result into a Task that Task.WhenAll can await.
                var tasks = hearingSystem.Sides.Select(side => hearingSystem.ProgramManager.GetNumberOfProgramsAsync(side, cancellationToken).AsTask()).ToList();
                await Task.WhenAll(tasks);
                // A side reporting zero programs counts as failure; example: counts 4 and 0 give
                // false. With no sides, All returns true.
                return tasks.All(task => task.Result != 0);
            }
            catch (Exception exception)
            {
                // An exception from any side, cancellation included, is logged and reported as
                // false.
                Log.Exception(exception, details: hearingSystem.ToString());
                return false;
            }
        }

        private void CheckCompletenessAsync(IBleHearingSystem hearingSystem, PrepareStateManager stateManager)
        {
            ReportPrepareState(stateManager, PrepareState.CheckAurality);

            if (!hearingSystem.IsComplete)
            {
                throw new PrepareException(PrepareResult.ValidatingAuralityFailed);
            }

            Log.Message("Setup is valid.", hearingSystem.ToString());
        }

        private async Task SetUpActiveProgramInfoAsync(IBleHearingSystem hearingSystem, PrepareStateManager stateManager, CancellationToken cancellationToken)
        {
            // Both states are reported back to back and each advances the step counter, though
            // only the battery read below talks to the device.
            ReportPrepareState(stateManager, PrepareState.SubscribingToActiveProgramInfo);

            ReportPrepareState(stateManager, PrepareState.ReadActiveProgramInfo);
            try
            {
                // Sides are read one after another, not concurrently.
                foreach (var side in hearingSystem.Sides)
                {
                    var batteryState = await hearingSystem.BatteryManager.GetBatteryLevelAsync(side, cancellationToken);
                    Log.Message($"Battery state is {batteryState.Percentage} %", "");
                }
            }
            catch (Exception)
            {
                // Every exception, cancellation included, is replaced by this PrepareException;
                // the handler still reports cancellation because it checks the token before the
                // exception type.
                throw new PrepareException(PrepareResult.ReadingOrParsingActiveProgramInfoFailed);
            }
        }

        private async Task SetArcAddressAsync(IBleHearingSystem hearingSystem, PrepareStateManager stateManager, CancellationToken cancellationToken)
        {
            ReportPrepareState(stateManager, PrepareState.SetArcAddress);
            // A false result becomes WritingAcousticAddressFailed, while an exception thrown by
            // the call reaches the handler unchanged.
            if (!await hearingSystem.AcousticAddressManager.UpdateArcAddressAsync(cancellationToken))
            {
                throw new PrepareException(PrepareResult.WritingAcousticAddressFailed);
            }

            Log.Message("Arc address was set.", hearingSystem.ToString());
        }

        private void ReportPrepareState(PrepareStateManager stateManager, PrepareState state)
        {
            // Recorded before reporting, so failure details name this step if the step fails.
            _prepareState = state;
            stateManager?.Report(state);
        }
    }
}
