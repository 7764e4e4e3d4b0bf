/*
 * Confirms with the user that acoustic pairing reached the hearing aids and, on Yes, stores the
 * left and right acoustic addresses and applies default settings before moving on. The addresses
 * arrive through navigation, from NavigatedTo with AcousticPairingNavigationArgs or from
 * OnNavigatedTo with a hearing system payload. Both paths write the same two fields that
 * OnYesButtonClicked later reads. On Yes the steps run in a fixed order: the run-device flag and
 * setup type are adjusted first, then saving and defaults run off the UI thread, then the next
 * screen is chosen from the pairing type and run-device status. No goes back to the previous page.
 */
using System;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using System.Threading.Tasks;
using System.Windows.Input;
using Foundation.Core.BusinessLayer.Locator;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.Branding;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.ViewModels.PairingSetup;
using WSA.Foundation.Acoustic.Abstractions;
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.ViewModels
{
    public class AcousticConnectionConfirmationViewModel : BaseViewModel
    {
        private readonly Services.Utilities.AppStatus _appStatus;
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly NavigationServiceManager _navigationServiceManager;
        private readonly IPairingSetupService _pairingSetupService;
        private readonly IConfigurationManager _configurationManager;
        private readonly IFeatureToggleService _featureToggleService;
        /// <summary>
        /// Both fields hold 0 until a navigation call supplies addresses, so if neither navigation
        /// path matches, Yes saves 0 for each side.
        /// </summary>
        private byte _leftAcousticAddress;
        private byte _rightAcousticAddress;

        public AcousticConnectionConfirmationViewModel(Services.Utilities.AppStatus appStatus, IPairingSetupService pairingSetupService,
            ICommandFactoryService commandFactoryService, NavigationServiceManager navigationServiceManager,
            IFoundationConfigurationManager foundationConfigurationManager, IConfigurationManager configurationManager,
            IFeatureToggleService featureToggleService)
        {
            _appStatus = appStatus;
            _pairingSetupService = pairingSetupService;
            _commandFactoryService = commandFactoryService;
            _navigationServiceManager = navigationServiceManager;
            _foundationConfigurationManager = foundationConfigurationManager;
            _configurationManager = configurationManager;
            _featureToggleService = featureToggleService;
            // The commands are created in the constructor, so YesCommand and NoCommand are set
            // before anything binds to them.
            InitializeCommands();
        }

        public IAsyncCommand YesCommand { get; private set; }
        public ICommand NoCommand { get; private set; }

        public override void NavigatedTo(BaseNavigationArgs arg)
        {
            // Other argument types are ignored, which leaves any addresses from an earlier
            // navigation in place.
            if (arg is AcousticPairingNavigationArgs)
            {
                _leftAcousticAddress = ((AcousticPairingNavigationArgs)arg).LeftAcousticAddress;
                _rightAcousticAddress = ((AcousticPairingNavigationArgs)arg).RightAcousticAddress;
            }
        }

        /// <summary>
        /// The acoustic instruction screen hands on the hearing system acoustic pairing made; its
        /// addresses are kept as NavigatedTo keeps those of AcousticPairingNavigationArgs.
        /// </summary>
        public override async Task OnNavigatedTo(Component.Contracts.Models.INavigationParameters parameters)
        {
            if (parameters is not null && parameters.TryGetPayload(out IHearingSystem hearingSystem))
            {
                // Each side is awaited in turn, and the cast narrows each address to a byte.
                _leftAcousticAddress = (byte)(await hearingSystem.Acoustic().GetAsync(Side.Left)).Address;
                _rightAcousticAddress = (byte)(await hearingSystem.Acoustic().GetAsync(Side.Right)).Address;
            }

            // Base handling runs after the addresses are stored, and it also runs when there is no
            // hearing system payload.
            await base.OnNavigatedTo(parameters);
        }

        private void InitializeCommands()
        {
            YesCommand = _commandFactoryService.CreateAsync(OnYesButtonClicked);
            NoCommand = _commandFactoryService.Create(OnNoButtonClicked);
        }

        private async Task OnYesButtonClicked()
        {
            // These two steps come before the background work because ApplyDefaultSettings reads
            // currentSetupType, so a TeleCareBle setup is already TeleCareAcoustic when defaults
            // apply. IsRunDevice is likewise settled before navigation reads it.
            UpdateRunDeviceStatusForClusterPairing();
            UpdateTelecarePairingTypeIfBlePairingFailed();
            // Saving and applying defaults run on a thread-pool thread, and the await returns
            // control only after both finish, so navigation never starts before the data is
            // stored.
            await Task.Run(() =>
            {
                SaveAcousticPairingAddresses(_leftAcousticAddress, _rightAcousticAddress);
                _pairingSetupService.ApplyDefaultSettings(_appStatus.currentSetupType);
            });

            NavigateUserToAppropriateScreenBasedOnPairingTypeAndRunDeviceStatus();
        }

        private void NavigateUserToAppropriateScreenBasedOnPairingTypeAndRunDeviceStatus()
        {
            // For example, ManualAcoustic with IsRunDevice false leads to directional hearing
            // configuration, while ManualAcoustic on a run device, or any other pairing type,
            // leads to the success screen.
            if (_foundationConfigurationManager.PairingType == Component.Contracts.Models.PairingType.ManualAcoustic && !_configurationManager.IsRunDevice)
            {
                var directionalHearingConfigurationViewModel =
                    BasicLocator.CurrentBasic.CreateInstance<DirectionalHearingConfigurationViewModel>();
                _navigationServiceManager.NavigateTo(directionalHearingConfigurationViewModel, null);
            }
            else
            {
                var connectionSuccessViewModel = BasicLocator.CurrentBasic.CreateInstance<ConnectionSuccessViewModel>();
                _navigationServiceManager.NavigateTo(connectionSuccessViewModel, null);
            }
        }

        private void SaveAcousticPairingAddresses(byte acousticAddressLeft, byte acousticAddressRight)
        {
            // Right is written before left, and both values come straight from the fields filled
            // at navigation.
            _foundationConfigurationManager.AcousticAddressRight = Convert.ToByte(acousticAddressRight);
            _foundationConfigurationManager.AcousticAddressLeft = Convert.ToByte(acousticAddressLeft);
        }

        private void UpdateTelecarePairingTypeIfBlePairingFailed()
        {
            // Only TeleCareBle is rewritten, to TeleCareAcoustic, and every other setup type is
            // left as it is.
            if (Component.Contracts.Models.PairingType.TeleCareBle == _appStatus.currentSetupType)
            {
                _appStatus.currentSetupType = Component.Contracts.Models.PairingType.TeleCareAcoustic;
            }
        }

        private void UpdateRunDeviceStatusForClusterPairing()
        {
            // Comparing with true treats a null toggle set, a null ClusterPairing or a null
            // IsRunDevice as false. A false toggle never clears IsRunDevice here; it can only set
            // it.
            if (true == _featureToggleService.GetToggleFeatures()?.ClusterPairing?.IsRunDevice)
            {
                _configurationManager.IsRunDevice = true;
            }
        }

        private void OnNoButtonClicked()
        {
            // Going back leaves the stored addresses and settings untouched.
            _navigationServiceManager.PopAsync();
        }
    }
}
