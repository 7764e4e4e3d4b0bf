/*
 * Gives the current Bluetooth hearing system and reports replacements with the old and the new
 * system.
 */
using System;
using WSA.Foundation.Bluetooth.Abstractions;

namespace Component.HearingAidConnection.Abstractions;

public interface IBleHearingSystemProvider
{
    IHearingSystem BleHearingSystem { get; }

    event EventHandler<BleHearingSystemChangedEventArgs> BleHearingSystemChanged;
}
