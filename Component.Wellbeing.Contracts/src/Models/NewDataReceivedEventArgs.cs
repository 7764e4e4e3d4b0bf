/*
 * Carries the WellbeingData delivered with a NewDataReceived event; the value is set once, in the
 * constructor.
 */
using System;

namespace Component.Wellbeing.Contracts.Models
{
    public class NewDataReceivedEventArgs : EventArgs
    {
        public WellbeingData WellbeingData { get; }
        
        public NewDataReceivedEventArgs(WellbeingData wellbeingData)
        {
            WellbeingData = wellbeingData;
        }
    }
}
