using System;

namespace Component.Contracts.Models
{
    /// <summary>
    /// A feature of the connected hearing system whose status is read from the device.
    /// </summary>
    public interface IHearingSystemFeature
    {
        event EventHandler<FeatureStatusChangedEventArgs> StatusChanged;

        FeatureStatus Status { get; }
    }
}
