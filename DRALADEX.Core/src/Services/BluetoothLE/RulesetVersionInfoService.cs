/*
 * Reads a version for each side of a hearing system and stores it in the firmware rule-set
 * provider. It uses the rule-set version if the chosen side has a rule set, and the firmware
 * version otherwise. A system with one side reads only that side. A system with two sides reads
 * left, then right, one after the other. Exceptions are logged and not rethrown.
 */
using DRALADEX.Core.Services.Managers;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Logger;
using WSA.Foundation.Shared.Abstractions.Bluetooth;
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Services.BluetoothLE;

public class RulesetVersionInfoService : IRulesetVersionInfoService
{
    private readonly IDeviceFirmwareRuleSetProvider _deviceFirmwareRuleSetProvider;

    public RulesetVersionInfoService(IDeviceFirmwareRuleSetProvider deviceFirmwareRuleSetProvider)
    {
        _deviceFirmwareRuleSetProvider = deviceFirmwareRuleSetProvider;
    }

    public async Task ValidateVersionMismatchAsync(IHearingSystem hearingSystem, CancellationToken cancellationToken)
    {
        try
        {
            // The side checked is Left if present, otherwise Right; that one answer picks the
            // rule-set or firmware path for both sides.
            if (hearingSystem.RuleSetVersion().HasRuleSet(hearingSystem.HasSide(Side.Left) ? Side.Left : Side.Right))
            {
                // Single-sided system: the present side is read and stored, with Left preferred.
                if (hearingSystem.Sides.Count() == 1)
                {
                    await ReadAndStoreRuleSetVersionAsync(hearingSystem, hearingSystem.HasSide(Side.Left) ? Side.Left : Side.Right, cancellationToken);
                    return;
                }

                // Reads run one after the other; if the left read throws, the right side is never
                // read or stored.
                var leftRuleSet = await ReadAndStoreRuleSetVersionAsync(hearingSystem, Side.Left, cancellationToken);
                var rightRuleSet = await ReadAndStoreRuleSetVersionAsync(hearingSystem, Side.Right, cancellationToken);

                // Version's equality operator compares the component values, so two separately
                // read equal versions match.
                if (leftRuleSet == rightRuleSet)
                {
                    return;
                }
            }
            else
            {
                if (hearingSystem.Sides.Count() == 1)
                {
                    await ReadAndStoreFirmwareVersionAsync(hearingSystem, hearingSystem.HasSide(Side.Left) ? Side.Left : Side.Right, cancellationToken);
                    return;
                }

                // Same order as the rule-set path: left first, then right.
                var leftFirmwareVersion = await ReadAndStoreFirmwareVersionAsync(hearingSystem, Side.Left, cancellationToken);
                var rightFirmwareVersion = await ReadAndStoreFirmwareVersionAsync(hearingSystem, Side.Right, cancellationToken);

                if (leftFirmwareVersion == rightFirmwareVersion)
                {
                    return;
                }
            }
        }
        catch (Exception e)
        {
            Log.Exception(e);
        }
    }

    /// <summary>
    /// Both this method and the firmware variant store through the same SetVersion call for the
    /// side, so the provider receives either kind of version in the same slot.
    /// </summary>
    private async Task<Version> ReadAndStoreRuleSetVersionAsync(IHearingSystem hearingSystem, Side side, CancellationToken cancellationToken)
    {
        var ruleSet = await hearingSystem.RuleSetVersion().GetAsync(side, cancellationToken);
        _deviceFirmwareRuleSetProvider.SetVersion(ruleSet, side);
        return ruleSet;
    }

    private async Task<Version> ReadAndStoreFirmwareVersionAsync(IHearingSystem hearingSystem, Side side, CancellationToken cancellationToken)
    {
        var ruleSet = await hearingSystem.FirmwareVersion().GetAsync(side, cancellationToken);
        _deviceFirmwareRuleSetProvider.SetVersion(ruleSet, side);
        return ruleSet;
    }
}
