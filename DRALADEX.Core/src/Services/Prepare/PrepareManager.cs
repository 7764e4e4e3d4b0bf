/*
 * Runs the prepare sequence for a hearing system and reduces its outcome to a PrepareResult.
 * PrepareInternalAsync runs fixed steps in order: bond, acoustic address, provider selection,
 * program-count read, binaural check and per-side battery read. Each step throws a
 * PrepareException carrying a step-specific result when it fails. Every exception is caught and
 * classified by HandlePrepareFailure. Progress goes through a per-run PrepareStateManager, and the
 * _prepareState field holds the last recorded state, which the fallback error text quotes.
 */
using BondState = BleWrapper.Core.Models.BondState;
using ConnectionStatus = BleWrapper.Core.Models.ConnectionStatus;
using ReceiverSide = WSA.Foundation.Shared.Abstractions.Models.ReceiverSide;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Bluetooth.Abstractions.Exceptions;
using WSA.Foundation.Bluetooth.Abstractions.Models;
using Log = WSA.Foundation.Logger.Log;
using Component.HearingAidConnection.Abstractions;

namespace DRALADEX.Core.Services.Prepare;

public class PrepareManager : IPrepareManager
{
    private readonly IAdapter _bleAdapter;
    private readonly IHearingSystemProvider _hearingSystemProvider;
    /// <summary>
    /// Set only by ReportPrepareState and never reset between runs. It appears only in the
    /// UndefinedError detail text.
    /// </summary>
    private PrepareState _prepareState;
    
    public PrepareManager(IAdapter bleAdapter, IHearingSystemProvider hearingSystemProvider)
    {
        _bleAdapter = bleAdapter;
        _hearingSystemProvider = hearingSystemProvider;
    }

    /// <summary>
    /// Failures come back as result values, not exceptions, because PrepareInternalAsync catches
    /// everything. The detail string is only logged.
    /// </summary>
    public async Task<PrepareResult> PrepareAsync(IHearingSystem hearingSystem, CancellationToken cancellationToken,
         IProgress<PrepareStateModel> stateUpdate)
    {
        var prepareDetails = await PrepareInternalAsync(hearingSystem, cancellationToken, stateUpdate);
        Log.Message($"Prepare result: {prepareDetails.PrepareResult}, Reason: {prepareDetails.Details}", hearingSystem.ToString());
        return prepareDetails.PrepareResult;
    }

    public async Task<bool> ReadNumberOfProgramsAsync(IHearingSystem hearingSystem, CancellationToken cancellationToken)
    {
        try
        {
            // Starts one program-count read per side so the reads run concurrently. AsTask gives
            // Task objects that Task.WhenAll accepts and whose Result can be read afterwards.
            var tasks = hearingSystem.Sides.Select(side => hearingSystem.Program().GetNumberOfProgramsAsync(side, cancellationToken).AsTask()).ToList();
            await Task.WhenAll(tasks);
            // Returns true only when every side reports a nonzero count. With no sides, All yields
            // true.
            return tasks.All(task => task.Result != 0);
        }
        catch (Exception e)
        {
            // A failed read on any side ends up here and returns false, which the caller turns
            // into ReadingConfigurationFailed.
            Log.Exception(e, null, 0, hearingSystem.ToString());
            return false;
        }
    }
    
    private void CheckCompletenessAsync(IHearingSystem hearingSystem, PrepareStateManager stateManager)
    {
        ReportPrepareState(stateManager, PrepareState.CheckAurality);
        // Fails only when two sides are present and the master side is not configured as binaural.
        // A single-side system passes whatever its configuration.
        if (!hearingSystem.DiscoveryInformation()
                .IsConfiguredBinaural(hearingSystem.MasterSide)
            && hearingSystem.Sides.Count() == 2)
        {
            throw new PrepareException(PrepareResult.ValidatingAuralityFailed);
        }

        Log.Message("Setup is valid.", hearingSystem.ToString());
    }
    
    private async Task<PrepareResultDetails> HandlePrepareFailure(IHearingSystem hearingSystem,
        CancellationToken cancellationToken, Exception e)
    {
        try
        {
            // The checks run in order and the first match wins. Cancellation comes first, so a
            // cancelled run maps to CancelledPerUserRequest even when the exception is a
            // PrepareException.
            if (cancellationToken.IsCancellationRequested)
                return new PrepareResultDetails(PrepareResult.CancelledPerUserRequest, "Cancelled by caller.");

            // The adapter is queried again even for unrelated exceptions, so Bluetooth switched
            // off mid-run is reported as BluetoothNotSwitchedOn.
            if (e is BluetoothDisabledException
                || !await _bleAdapter.IsBluetoothTurnedOnAsync(cancellationToken))
                return new PrepareResultDetails(PrepareResult.BluetoothNotSwitchedOn, "BLE not switched on.");

            // The run counts as not connected when the exception says so, or when the master side
            // is bonded but no side is connected.
            if (e is HearingAidNotConnectedException ||
                (hearingSystem.DeviceState().GetBondState(hearingSystem.MasterSide) == BondState.Bonded
                 && hearingSystem.Sides.All(s => hearingSystem.DeviceState().GetConnectionStatus(s) != ConnectionStatus.Connected)))
                return new PrepareResultDetails(PrepareResult.HearingAidNotConnected, "HearingSystem not connected.");

            if (e is PrepareException prepareException)
                return new PrepareResultDetails(prepareException.Result, e.Message);

            // Unrecognised exceptions are logged and fall through to UndefinedError.
            Log.Exception(e, null, 0, hearingSystem.ToString());
        }
        catch (Exception exception)
        {
            // If one of the checks above throws, it is logged here and the result still falls
            // through to UndefinedError.
            Log.Exception(exception, null, 0, hearingSystem.ToString());
        }

        // The detail names the last recorded state. For example, "SetArcAddress: <message>" when
        // UpdateAsync throws something other than a PrepareException.
        return new PrepareResultDetails(PrepareResult.UndefinedError,
            $"{_prepareState}: {e.Message}");
    }
    
    /// <summary>
    /// The first side whose discovery address is invalid is logged and ends the scan with true.
    /// </summary>
    private static bool IsAndroidUnBondingIssue(IHearingSystem hearingSystem)
    {
        foreach (var side in hearingSystem.Sides)
        {
            if (!hearingSystem.DiscoveryInformation().IsAddressValid(side))
            {
                Log.Error("Android un-bonding Issue occurred.", side.ToString());
                return true;
            }
        }

        return false;
    }
    
    /// <summary>
    /// Returns true if any side is not Bonded, and false for an empty side list. This decides
    /// whether the bonding step counts toward the progress total.
    /// </summary>
    private static bool IsBondingRequired(IHearingSystem hearingSystem)
    {
        return hearingSystem.Sides
            .Any(side => hearingSystem.DeviceState().GetBondState(side) != BondState.Bonded);
    }

    private async Task<PrepareResultDetails> PrepareInternalAsync(IHearingSystem hearingSystem,
        CancellationToken cancellationToken, IProgress<PrepareStateModel> stateUpdate)
    {
        try
        {
            // Checks cancellation before any Bluetooth work. The resulting exception is classified
            // like any other.
            cancellationToken.ThrowIfCancellationRequested();
            Log.Message("Starting to prepare.", hearingSystem.ToString());

            if (!await _bleAdapter.IsBluetoothTurnedOnAsync(cancellationToken))
                throw new BluetoothDisabledException();

            // A fresh counter for each run, so step numbering starts again at 1.
            var stateManager = new PrepareStateManager(stateUpdate, IsBondingRequired(hearingSystem));
            // Each step throws when it fails, which skips the remaining steps. The failing step's
            // PrepareResult is what the caller receives.
            await SelectAndBondAsync(hearingSystem, stateManager, cancellationToken);
            await SetArcAddressAsync(hearingSystem, stateManager, cancellationToken);
            await _hearingSystemProvider.SelectAsync(hearingSystem, cancellationToken);
            await ValidateHearingSystemConnection(hearingSystem, stateManager, cancellationToken);
            CheckCompletenessAsync(hearingSystem, stateManager);
            await SetUpActiveProgramInfoAsync(hearingSystem, stateManager, cancellationToken);

            Log.Message("Prepared hearing system.", hearingSystem.ToString());
            return new PrepareResultDetails(PrepareResult.Success, "Success");
        }
        catch (Exception e)
        {
            return await HandlePrepareFailure(hearingSystem, cancellationToken, e);
        }
    }
    
    private async Task ValidateHearingSystemConnection(IHearingSystem hearingSystem, PrepareStateManager stateManager, CancellationToken cancellationToken)
    {
        ReportPrepareState(stateManager, PrepareState.ReadingConfiguration);

        if (!await ReadNumberOfProgramsAsync(hearingSystem, cancellationToken))
        {
            throw new PrepareException(PrepareResult.ReadingConfigurationFailed);
        }

        Log.Message("Number of programs was read out successfully.", hearingSystem.ToString());
    }
    
    private void ReportPrepareState(PrepareStateManager stateManager, PrepareState state)
    {
        _prepareState = state;
        stateManager?.Report(state);
    }
    
    private static async Task SelectAndBondAsync(IHearingSystem hearingSystem, PrepareStateManager stateManager, CancellationToken cancellationToken)
    {
        // Reported straight to the state manager, which drops it when no bonding is needed. This
        // call does not update _prepareState.
        stateManager.Report(PrepareState.BondingToHearingSystem);
        if (!await hearingSystem.SelectAsync(cancellationToken))
        {
            // A failed select is classed as the Android address issue when any side has an invalid
            // address, and as a plain bonding failure otherwise.
            if (IsAndroidUnBondingIssue(hearingSystem))
            {
                throw new PrepareException(PrepareResult.AndroidRandomAddressIssueOccurred);
            }
            throw new PrepareException(PrepareResult.SelectAndBondFailed);
        }
        Log.Message("Selected (and bonded) Hearing System.", hearingSystem.ToString());
    }
    
    private async Task SetArcAddressAsync(IHearingSystem hearingSystem, PrepareStateManager stateManager, CancellationToken cancellationToken)
    {
        ReportPrepareState(stateManager, PrepareState.SetArcAddress);
        // Writes the acoustic address for both sides in one call. A false result becomes
        // WritingAcousticAddressFailed.
        if (!await hearingSystem.AcousticAddress().UpdateAsync(cancellationToken, ReceiverSide.RightAndLeft))
        {
            throw new PrepareException(PrepareResult.WritingAcousticAddressFailed);
        }
        Log.Message("Arc address was set.", hearingSystem.ToString());
    }
    
    private async Task SetUpActiveProgramInfoAsync(IHearingSystem hearingSystem, PrepareStateManager stateManager, CancellationToken cancellationToken)
    {
        // Both states are reported back to back, so the step counter advances by two before any
        // read starts.
        ReportPrepareState(stateManager, PrepareState.SubscribingToActiveProgramInfo);
        ReportPrepareState(stateManager, PrepareState.ReadActiveProgramInfo);
        try
        {
            // Sides are read one after another, and each battery percentage is only logged.
            foreach (var side in hearingSystem.Sides)
            {
                var batteryLevel = await hearingSystem.Battery().GetBatteryLevelAsync(side, cancellationToken);
                Log.Message($"Battery state is {batteryLevel.Percentage} %", "");
            }
        }
        catch (Exception)
        {
            // Any exception from the reads, cancellation included, is replaced by this result.
            // HandlePrepareFailure still reports cancellation first because it checks the token.
            throw new PrepareException(PrepareResult.ReadingOrParsingActiveProgramInfoFailed);
        }
    }
}

/// <summary>
/// Pairs a result with a readable reason. PrepareAsync logs the reason and returns only the result.
/// </summary>
internal class PrepareResultDetails(PrepareResult prepareResult, string details)
{
    public string Details { get; } = details;
    public PrepareResult PrepareResult { get; } = prepareResult;
}

internal class PrepareStateManager(IProgress<PrepareStateModel> progress, bool bondingRequired)
{
    private readonly IProgress<PrepareStateModel> _progress = progress;
    /// <summary>
    /// The total is the number of PrepareState names, minus one when bonding is not required,
    /// because the bonding report is then dropped.
    /// </summary>
    private readonly int _totalNumberOfSteps = bondingRequired ? Enum.GetNames(typeof(PrepareState)).Length : Enum.GetNames(typeof(PrepareState)).Length - 1;
    private readonly bool _bondingRequired = bondingRequired;
    /// <summary>
    /// Pre-incremented in Report, so the first state passed on is step 1.
    /// </summary>
    private int _indexOfCurrentStep = 0;

    public void Report(PrepareState prepareState)
    {
        if (prepareState == PrepareState.BondingToHearingSystem && !_bondingRequired)
        {
            return;
        }
        // When progress is null, the step is still counted and logged.
        _progress?.Report(new PrepareStateModel(prepareState, ++_indexOfCurrentStep, _totalNumberOfSteps));
        Log.Message($"Prepare State: {prepareState} ({_indexOfCurrentStep}/{_totalNumberOfSteps}).", "");
    }
}
