using System;
using Component.HearingAsAService.Models;
using WSA.Foundation.Bluetooth.Abstractions;

namespace Component.HearingAsAService.Services
{
    /// <summary>
    /// The hearing system whose licence the component checks.
    /// </summary>
    public interface IHearingSystemAdapter
    {
        event EventHandler<SelectedHearingSystemChangedEventArgs> SelectedHearingSystemChanged;

        IHearingSystem SelectedHearingSystem { get; }
    }
}
