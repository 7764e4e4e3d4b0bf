/*
 * Gathers into one injectable object the yes/no checks that the readout-telemetry flow runs before
 * touching the hearing aids. Each check forwards to a single underlying service, except the
 * connection check, which combines side presence, per-side Bluetooth state and the fitting mode.
 */
using DRALADEX.Core.Services.Extensions;
using Component.Contracts;
using Component.HearingAidConnection.Abstractions;
using DRALADEX.Core.Services.ProgramManager;


namespace DRALADEX.Core.ReadOutDataLogging.Services;

public class DataLoggingGuardrailFacade(
    IPairingTypeService pairingTypeService,
    IInternetConnectivityWatchdog internetConnectivityWatchdog,
    IHearingSystemProvider hearingSystemProvider,
    IHiPlatformService hiPlatformService) : DRALADEX.Core.ReadOutDataLogging.Abstractions.IDataLoggingGuardrailFacade
{
    public bool IsBlePairingType() => pairingTypeService.GetPairingType().IsBlePairingType();
    public Task<bool> IsInternetConnected() => internetConnectivityWatchdog.IsInternetConnected();

    /// <summary>
    /// A side counts only if the system has it and Bluetooth reports it connected. Monaural needs
    /// either side, binaural needs both, and a system flagged as neither yields false. Monaural is
    /// tested first, so it wins if both flags were set.
    /// </summary>
    public bool AreHearingAidsConnected()
    {
        var hearingSystem = hearingSystemProvider.BleHearingSystem;

        var leftConnected = hearingSystem.HasSide(WSA.Foundation.Shared.Abstractions.Models.Side.Left) && hearingSystemProvider.BluetoothConnected(WSA.Foundation.Shared.Abstractions.Models.Side.Left);
        var rightConnected = hearingSystem.HasSide(WSA.Foundation.Shared.Abstractions.Models.Side.Right) && hearingSystemProvider.BluetoothConnected(WSA.Foundation.Shared.Abstractions.Models.Side.Right);

        if (hearingSystemProvider.IsMonaural) return leftConnected || rightConnected;
        if (hearingSystemProvider.IsBinaural) return leftConnected && rightConnected;
        return false;
    }

    public bool IsPlatformD13() => hiPlatformService.IsHaD13();
}
