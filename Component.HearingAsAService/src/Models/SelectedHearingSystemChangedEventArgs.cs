/*
 * Event data holding the hearing system selected before a change and the one selected after it.
 * Both are stored as given, so either is null if the raiser passes null.
 */
using System;
using WSA.Foundation.Bluetooth.Abstractions;

namespace Component.HearingAsAService.Models
{
    public class SelectedHearingSystemChangedEventArgs : EventArgs
    {
        public SelectedHearingSystemChangedEventArgs(IHearingSystem oldHearingSystem, IHearingSystem newHearingSystem)
        {
            OldHearingSystem = oldHearingSystem;
            NewHearingSystem = newHearingSystem;
        }

        public IHearingSystem OldHearingSystem { get; }

        public IHearingSystem NewHearingSystem { get; }
    }
}
