/*
 * Carries a feature's new status to its StatusChanged handlers.
 */
using System;

namespace Component.Contracts.Models
{
    public class FeatureStatusChangedEventArgs : EventArgs
    {
        public FeatureStatus Status { get; set; }
    }
}
