/*
 * Carries a changed operation time for the hearing aid on one side.
 */
using System;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Bluetooth.Abstractions
{
    public class OperationTimerChangedArgs : System.EventArgs
    {
        public Side Side { get; set; }

        public TimeSpan OperationTime { get; set; }
    }
}
