/*
 * Gives the current acoustic hearing system and reports replacements with the old and the new
 * system.
 */
using System;
using WSA.Foundation.Acoustic.Abstractions;

namespace Component.HearingAidConnection.Abstractions;

public interface IArcHearingSystemProvider
{
    IHearingSystem ArcHearingSystem { get; }

    event EventHandler<ArcHearingSystemChangedEventArgs> ArcHearingSystemChanged;
}
