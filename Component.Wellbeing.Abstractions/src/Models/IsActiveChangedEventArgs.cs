/*
 * Event data carrying the new active state of the wellbeing component, fixed when the event is
 * raised.
 */
using System;

namespace Component.Wellbeing.Abstractions.Models
{
    public class IsActiveChangedEventArgs : EventArgs
    {
        public IsActiveChangedEventArgs(bool isActive)
        {
            IsActive = isActive;
        }

        public bool IsActive { get; }
    }
}
