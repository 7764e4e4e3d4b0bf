/*
 * Immutable value saying whether a firmware update is offered and which one, with the flag derived
 * from the target being non-null.
 */
using System;

namespace DRALADEX.Core.FirmwareUpdateNotification.Models;

public readonly struct FirmwareUpdateSuggestion : IEquatable<FirmwareUpdateSuggestion>
{
    public FirmwareUpdateSuggestion(FirmwareUpdate targetFirmware)
    {
        // A null target means no update is available.
        NewFirmwareAvailable = targetFirmware != null;
        TargetFirmware = targetFirmware;
    }

    public bool NewFirmwareAvailable { get; }

    public FirmwareUpdate TargetFirmware { get; }

    public bool Equals(FirmwareUpdateSuggestion other)
    {
        // Static object.Equals handles nulls and otherwise defers to FirmwareUpdate's own Equals.
        return NewFirmwareAvailable == other.NewFirmwareAvailable && Equals(TargetFirmware, other.TargetFirmware);
    }

    public override bool Equals(object obj)
    {
        return obj is FirmwareUpdateSuggestion && Equals((FirmwareUpdateSuggestion)obj);
    }

    public override int GetHashCode()
    {
        return HashCode.Combine(NewFirmwareAvailable, TargetFirmware);
    }
}
