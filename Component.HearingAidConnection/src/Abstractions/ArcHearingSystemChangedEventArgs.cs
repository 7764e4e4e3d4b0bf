/*
 * Event data for a change of the selected acoustic hearing system, holding both the system that
 * was replaced and the one replacing it.
 */
using System;
using WSA.Foundation.Acoustic.Abstractions;

namespace Component.HearingAidConnection.Abstractions;

public class ArcHearingSystemChangedEventArgs : EventArgs
{
    public ArcHearingSystemChangedEventArgs(IHearingSystem oldHearingSystem, IHearingSystem newHearingSystem)
    {
        OldHearingSystem = oldHearingSystem;
        NewHearingSystem = newHearingSystem;
    }

    public IHearingSystem OldHearingSystem { get; }

    public IHearingSystem NewHearingSystem { get; }
}
