/*
 * Keeps the currently selected hearing system. On each assignment it starts writing that system's
 * master and slave serial numbers to the configuration service, then raises
 * SelectedHearingSystemChanged with the previous and new systems. The write is not awaited, so
 * listeners may be notified before either serial number is stored.
 */
using System;
using System.Threading.Tasks;
using Component.Benchmark;
using Component.Contracts;
using Component.HearingAsAService;
using Component.HearingAsAService.Models;
using Component.HearingAsAService.Services;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Shared.Abstractions.Models;
using Foundation.Core.Ui.MVVM;

namespace DRALADEX.Core.Components.Contracts.Services
{
    public class HaasHearingSystemAdapter : IHearingSystemAdapter
    {
        readonly IConfigurationService _configurationService;

        IHearingSystem _selectedHearingSystem;

        public event EventHandler<SelectedHearingSystemChangedEventArgs> SelectedHearingSystemChanged;

        public IHearingSystem SelectedHearingSystem
        {
            get
            {
                return _selectedHearingSystem;
            }
            internal set
            {
                IHearingSystem oldHearingSystem = _selectedHearingSystem;
                _selectedHearingSystem = value;

                // Not awaited, so the event raised next can run before both configuration writes
                // have finished.
                UpdateSerialNumbersInConfigurationService().FireAndForgetSafeAsync();
                OnSelectedHearingSystemChanged(oldHearingSystem, value);
            }
        }

        public HaasHearingSystemAdapter(IConfigurationService configurationService)
        {
            _configurationService = configurationService;
        }

        async Task UpdateSerialNumbersInConfigurationService()
        {
            // Clearing the selection returns early, so any previously stored serial numbers stay
            // in configuration.
            if (SelectedHearingSystem == null)
                return;

            Side masterSide = SelectedHearingSystem.MasterSide;
            // The slave is the opposite side: a Left master gives Right, and any other master side
            // gives Left.
            Side slaveSide = masterSide == Side.Left ? Side.Right : Side.Left;

            // The master serial number is stored first; the slave write starts only after it
            // completes.
            await _configurationService.SetConfiguration(ConfigurationKeys.MasterSerialNumber, _selectedHearingSystem.DiscoveryInformation().GetSerialNumber(SelectedHearingSystem.MasterSide));
            await _configurationService.SetConfiguration(ConfigurationKeys.SlaveSerialNumber, SelectedHearingSystem.DiscoveryInformation().GetSerialNumber(slaveSide));
        }

        protected virtual void OnSelectedHearingSystemChanged(IHearingSystem oldHearingSystem, IHearingSystem newHearingSystem)
        {
            SelectedHearingSystemChanged?.Invoke(this, new SelectedHearingSystemChangedEventArgs(oldHearingSystem, newHearingSystem));
        }
    }
}
