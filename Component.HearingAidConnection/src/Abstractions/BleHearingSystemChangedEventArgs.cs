/*
 * Event data for a change of the selected Bluetooth hearing system, holding both the system that
 * was replaced and the one replacing it.
 */
using System;
using WSA.Foundation.Bluetooth.Abstractions;

namespace Component.HearingAidConnection.Abstractions;

public class BleHearingSystemChangedEventArgs : EventArgs
{
    public BleHearingSystemChangedEventArgs(IHearingSystem oldHearingSystem, IHearingSystem newHearingSystem)
    {
        OldHearingSystem = oldHearingSystem;
        NewHearingSystem = newHearingSystem;
    }

    public IHearingSystem OldHearingSystem { get; }

    public IHearingSystem NewHearingSystem { get; }
}
