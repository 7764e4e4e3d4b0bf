/*
 * Answers remote-control questions about the device and its setup by reading configuration,
 * pairing type and hearing product data. Tone error display and debug navigation are forwarded to
 * other services. Program bar visibility is the only decision it makes itself.
 */
using System.Threading.Tasks;
using Component.Contracts;
using Component.Contracts.Models;
using Component.RemoteControl.Contracts;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.ProgramManager;
using DRALADEX.Core.Services.Repositories;
using DRALADEX.Navigation.Contracts;
using WSA.Foundation.Audio.Abstractions.Exception;
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Components.RemoteControl
{
    public sealed class RemoteControlClientHelper : IRemoteControlClientHelper
    {
        private readonly IAcousticCommandIssueCallback _acousticCommandIssueCallback;
        private readonly IHiConfigurationRepository _hiConfigurationRepository;
        private readonly IConfigurationManager _configurationManager;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly Component.Contracts.INavigationService _navigationService;
        private readonly IHiPlatformService _hiPlatformService;

        /// <summary>
        /// Both properties query again on every read, so they reflect the current configuration and
        /// platform rather than a value taken at construction.
        /// </summary>
        public bool IsRunDevice => _configurationManager.IsRunDevice;
        public Platform HaPlatform => _hiPlatformService.GetPlatform();

        public RemoteControlClientHelper(
            IAcousticCommandIssueCallback acousticCommandIssueCallback,
            IHiConfigurationRepository hiConfigurationRepository,
            IConfigurationManager configurationManager,
            IFoundationConfigurationManager foundationConfigurationManager,
            Component.Contracts.INavigationService navigationService,
            IHiPlatformService hiPlatformService)
        {
            _acousticCommandIssueCallback = acousticCommandIssueCallback;
            _hiConfigurationRepository = hiConfigurationRepository;
            _configurationManager = configurationManager;
            _foundationConfigurationManager = foundationConfigurationManager;
            _navigationService = navigationService;
            _hiPlatformService = hiPlatformService;
        }

        public Task DisplayToneStatusErrorAsync(ToneStatusException toneStatusException)
        {
            return _acousticCommandIssueCallback.DisplayToneStatusErrorAsync(toneStatusException);
        }

        /// <summary>
        /// Bluetooth-paired devices follow the hearing product's program switch flag. Every other
        /// pairing type shows the bar exactly when the device is not a run device.
        /// </summary>
        public async Task<bool> IsProgramBarVisible()
        {
            if (PairingType.BluetoothDevice == _foundationConfigurationManager.PairingType)
            {
                var hearingProductData = await _hiConfigurationRepository.GetHearingProductData();
                // Missing product data or missing raw data yields false, so the bar stays hidden
                // when the flag can't be read.
                return hearingProductData?.HearingProductDataRaw?.ProgramSwitchEnabled ?? default;
            }
            // For example, a QrLink-paired run device gets false, and the same pairing on a device
            // that is not a run device gets true.
            return !_configurationManager.IsRunDevice;
        }

        public Task OpenDebugPage()
        {
            // Navigates to DraladexViewPaths.DebugPage; the returned task is the navigation
            // itself.
            return _navigationService.NavigateAsync(DraladexViewPaths.DebugPage);
        }
    }
}
