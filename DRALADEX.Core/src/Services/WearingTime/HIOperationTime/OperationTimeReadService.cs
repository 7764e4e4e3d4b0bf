/*
 * Reads the operation time from each side of a hearing system into a per-ear dictionary. A side is
 * read only while it is connected and the system has an operation timer. Failures and disconnected
 * sides give 0, which is left out. The dictionary is returned only when every side contributed;
 * otherwise an empty one comes back, so callers get all ears or none.
 */
using DRALADEX.Core.EnumTypes;

using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Bluetooth.Abstractions.Models;
using WSA.Foundation.Shared.Abstractions.Models;
using WSA.Foundation.Logger;

using System.Collections.Concurrent;
using EarSide = DRALADEX.Core.EnumTypes.EarSide;
using ConnectionStatus = BleWrapper.Core.Models.ConnectionStatus;

namespace DRALADEX.Core.Services.WearingTime.HIOperationTime;

public class OperationTimeReadService : IOperationTimeReadService
{
    public async Task<ConcurrentDictionary<EarSide, int>> ReadOperationTimeFromHAs(IHearingSystem bleHearingSystem, CancellationToken cancellationToken)
    {
        ConcurrentDictionary<EarSide, int> emptyPayload = new ConcurrentDictionary<EarSide, int>();
        if (bleHearingSystem is null)
        {
            return emptyPayload;
        }

        var payloadWithOperationTimeValues = new ConcurrentDictionary<EarSide, int>();
        // Sides are read one after another, each awaited before the next.
        foreach (var side in bleHearingSystem.Sides)
        {
            var operationTimeFromHiSide = await ReadOperationTimeFromHaBySide(bleHearingSystem, side, cancellationToken);
            UpdateOperationTimePayloadBySide(payloadWithOperationTimeValues, side, operationTimeFromHiSide);
        }

        // Example: left reads 30 and right is disconnected, giving 0, so one entry is stored; 1 is
        // not 2, and the empty dictionary is returned.
        return payloadWithOperationTimeValues.Count == bleHearingSystem.Sides.Count() ? payloadWithOperationTimeValues : emptyPayload;
    }

    private static async Task<uint> ReadOperationTimeFromHaBySide(IHearingSystem bleHearingSystem, Side side, CancellationToken cancellationToken)
    {
        try
        {
            if (bleHearingSystem?.DeviceState()?.GetConnectionStatus(side) is ConnectionStatus.Connected && bleHearingSystem?.OperationTimer() is not null)
            {
                // The hearing aid counts its operation time in 10-minute segments, as the active
                // program information reports it.
                var operationTime = await bleHearingSystem.OperationTimer().GetAsync(side, cancellationToken);
                // Example: 125 minutes gives 12.5, which the cast truncates to 12; anything under
                // 10 minutes gives 0 and counts as no reading.
                return (uint)(operationTime.TotalMinutes / 10);
            }
        }
        catch (Exception exception)
        {
            WSA.Foundation.Logger.Log.Exception(exception, null, LogChannels.general, $"OperationTimeReadService: reading operation timer from {side} HA failed");
        }

        return 0U; // condition when hearing aid is not connected
    }

    private static void UpdateOperationTimePayloadBySide(IDictionary<EarSide, int> operationTimeValuesPayload, Side side, uint operationTimer)
    {
        // uint is never negative, so this only drops 0, the value returned for failures and
        // disconnected sides.
        if (operationTimer <= 0)
        {
            return;
        }

        try
        {
            // The stored value is the segment count from ReadOperationTimeFromHaBySide; above
            // int.MaxValue, Convert.ToInt32 throws, and the side is left out.
            var operationTimeInMinutesBySide = Convert.ToInt32(operationTimer);
            // Sides other than Left and Right add nothing, so the count check then yields an empty
            // result.
            switch (side)
            {
                case Side.Left:
                    // Add throws on a duplicate key; the catch below logs it and the second
                    // reading for that ear is dropped.
                    operationTimeValuesPayload.Add(EarSide.Left, operationTimeInMinutesBySide);
                    break;
                case Side.Right:
                    operationTimeValuesPayload.Add(EarSide.Right, operationTimeInMinutesBySide);
                    break;
            }
        }
        catch (Exception e)
        {
            Log.Exception(e, null, LogChannels.general, "");
        }
    }
}
