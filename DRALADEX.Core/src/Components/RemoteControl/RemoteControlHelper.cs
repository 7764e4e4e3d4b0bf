/*
 * Works out which remote-control features are available and stores each answer as a boolean
 * configuration flag. InitComponent computes five flags concurrently from three inputs: whether a
 * branding feature toggle is Active, the hearing-instrument platform, and the pairing type.
 * ClearComponent deletes those five flags and clears the remote control service. No flag is read
 * back here, so the stored values stay as the last InitComponent set them until ClearComponent
 * deletes them.
 */
using System.Threading.Tasks;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Constants;
using Component.Contracts;
using Component.Contracts.Models;
using Component.RemoteControl.Constants;
using Component.RemoteControl.Contracts;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.ProgramManager;
using WSA.Foundation.Logger;
using WSA.Foundation.Shared.Abstractions.Models;
using IBrandingService = Component.Branding.Abstractions.IBrandingService;

namespace DRALADEX.Core.Components.RemoteControl
{
    public sealed class RemoteControlHelper : IRemoteControlHelper
    {
        private readonly IHiPlatformService _hiPlatformService;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly IConfigurationService _configurationService;
        private readonly IRemoteControlService _remoteControlService;
        private readonly IBrandingService _brandingService;
        /// <summary>
        /// Prefix for most log lines here; SetMyModeConfiguration logs without it.
        /// </summary>
        private const string LogHeader = nameof(RemoteControlHelper);

        public IInformationProvider InformationProvider { get; }

        public RemoteControlHelper(
            IHiPlatformService hiPlatformService,
            IFoundationConfigurationManager foundationConfigurationManager,
            IConfigurationService configurationService,
            IRemoteControlService remoteControlService,
            IBrandingService brandingService,
            IInformationProvider informationProvider)
        {
            _hiPlatformService = hiPlatformService;
            _foundationConfigurationManager = foundationConfigurationManager;
            _configurationService = configurationService;
            InformationProvider = informationProvider;
            _remoteControlService = remoteControlService;
            _brandingService = brandingService;
        }

        /// <summary>
        /// RF mode means QrLink or Proprietary pairing. QrBluetooth and QrLinkOnly are not RF, but
        /// they still count for the baby boomer pairing check.
        /// </summary>
        private bool IsRfMode =>
            PairingType.QrLink == _foundationConfigurationManager.PairingType ||
            PairingType.Proprietary == _foundationConfigurationManager.PairingType;

        public async Task InitComponent()
        {
            // All five setters start before any is awaited, so they run concurrently. WhenAll
            // completes when all of them finish, and it faults if any of them throws, without
            // stopping the others.
            var maskModeTask = SetMaskModeConfiguration();
            var babyBoomerTask = SetBabyBoomerConfiguration();
            var ambientModeTask = SetAmbientModeConfiguration();
            var crosBicrosTask = SetCrosBicrosConfiguration();
            var myModeTask = SetMyModeConfiguration();
            await Task.WhenAll(maskModeTask, babyBoomerTask, ambientModeTask, crosBicrosTask, myModeTask);
        }

        public async Task ClearComponent()
        {
            // Each key is deleted as a bool configuration, matching the bool values that
            // InitComponent stores under it.
            var maskModeTask = _configurationService.DeleteConfiguration<bool>(RcConfigurationKeys.IsMaskModeFeatureAvailable);
            var babyBoomerTask = _configurationService.DeleteConfiguration<bool>(RcConfigurationKeys.IsBabyBoomerFeatureAvailable);
            var ambientModeTask = _configurationService.DeleteConfiguration<bool>(RcConfigurationKeys.IsAmbientModeFeatureAvailable);
            var crosBicrosTask = _configurationService.DeleteConfiguration<bool>(RcConfigurationKeys.IsCrosBicrosFeatureAvailable);
            var myModeTask = _configurationService.DeleteConfiguration<bool>(RcConfigurationKeys.IsMyModeFeatureAvailable);
            // Clearing the remote control service runs alongside the five deletions and is awaited
            // with them.
            var clearRemoteSupportTask = _remoteControlService.Clear();
            await Task.WhenAll(maskModeTask, babyBoomerTask, ambientModeTask, crosBicrosTask, myModeTask, clearRemoteSupportTask);
        }

        private async Task SetMaskModeConfiguration()
        {
            var isMaskModeSupported = await GetFeatureStatus(ToggleFeatureConstantKeys.MaskMode);
            Log.Message($"{LogHeader} : {nameof(SetMaskModeConfiguration)} : isMaskModeSupported - {isMaskModeSupported}");

            // The && chain short-circuits: the platform check, and with it any D11 toggle lookup,
            // runs only when the toggle is Active and pairing is RF.
            var isMaskModeFeatureAvailable = isMaskModeSupported && IsRfMode && await IsMaskModePlatformSupported();

            Log.Message($"{LogHeader} : {nameof(SetMaskModeConfiguration)} : IsRfMode - {IsRfMode} : " +
                              $"isMaskModeFeatureAvailable {isMaskModeFeatureAvailable}");
            // The flag is written even when false, so a feature that was on becomes explicitly off
            // rather than keeping its old value.
            await _configurationService.SetConfiguration(RcConfigurationKeys.IsMaskModeFeatureAvailable, isMaskModeFeatureAvailable);
        }

        private async Task SetBabyBoomerConfiguration()
        {
            var isBabyBoomerSupported = await GetFeatureStatus(ToggleFeatureConstantKeys.ZoomAndRelax);

            Log.Message($"{LogHeader} : {nameof(SetBabyBoomerConfiguration)} : isBabyBoomerSupported - {isBabyBoomerSupported}");
            // Requires the ZoomAndRelax toggle to be Active, pairing to be RF or QR, and a
            // platform of at least PlatformD11. For example, QrBluetooth pairing on PlatformD11
            // with the toggle Active gives true.
            var isBabyBoomerActivated = isBabyBoomerSupported && IsBabyBoomerPairingSupported() && IsBabyBoomerPlatformSupported();

            Log.Message($"{LogHeader} : {nameof(SetBabyBoomerConfiguration)} : " +
                                 $"isBabyBoomerFeatureAvailable - {isBabyBoomerActivated}");
            await _configurationService.SetConfiguration(RcConfigurationKeys.IsBabyBoomerFeatureAvailable, isBabyBoomerActivated);
        }

        private async Task SetAmbientModeConfiguration()
        {
            // The platform is read once, before the toggle await, so the comparison and the log
            // use the same value.
            var platform = _hiPlatformService.GetPlatform();
            // Ambient mode reuses the ZoomAndRelax toggle, as baby boomer does, but asks only for
            // PlatformD rather than PlatformD11 and ignores the pairing type.
            var isBabyBoomerSupported = await GetFeatureStatus(ToggleFeatureConstantKeys.ZoomAndRelax);

            bool isAmbientModeFeatureAvailable = isBabyBoomerSupported && platform >= Platform.PlatformD;

            Log.Message($"{LogHeader} : {nameof(SetAmbientModeConfiguration)} : " +
                        $"platform - {platform} " +
                        $"isBabyBoomerSupported - {isBabyBoomerSupported} : " +
                        $"isAmbientModeFeatureAvailable - {isAmbientModeFeatureAvailable}");

            await _configurationService.SetConfiguration(
                RcConfigurationKeys.IsAmbientModeFeatureAvailable, isAmbientModeFeatureAvailable);
        }

        private async Task SetCrosBicrosConfiguration()
        {
            // CROS/BiCROS availability depends on pairing alone: it is true exactly when IsRfMode
            // is true.
            await _configurationService.SetConfiguration(
                RcConfigurationKeys.IsCrosBicrosFeatureAvailable, IsRfMode);
        }

        private async Task SetMyModeConfiguration()
        {
            var platform = _hiPlatformService.GetPlatform();
            var isMyModeSupported = await GetFeatureStatus(ToggleFeatureConstantKeys.MyMode);

            // Example: the MyMode toggle Active on PlatformD with QrLinkOnly pairing gives false,
            // because that pairing is not RF.
            bool isMyModeFeatureAvailable = isMyModeSupported && platform >= Platform.PlatformD && IsRfMode;

            Log.Message($"SetMyModeConfiguration : " +
                        $"platform - {platform} " +
                        $"isMyModeSupported - {isMyModeSupported}" +
                        $"PairingType - {_foundationConfigurationManager.PairingType} : " +
                        $"IsRfMode - {IsRfMode} and " +
                        $"isMyModeFeatureAvailable - {isMyModeFeatureAvailable}");
            await _configurationService.SetConfiguration(
                RcConfigurationKeys.IsMyModeFeatureAvailable, isMyModeFeatureAvailable);
        }

        private async Task<bool> GetFeatureStatus(string featureName)
        {
            // Only FeatureStatus.Active counts as supported; any other status maps to false.
            return await _brandingService.GetFeatureStatus(featureName) == Component.Branding.Abstractions.Enums.FeatureStatus.Active;
        }

        private async Task<bool> IsMaskModePlatformSupported()
        {
            var platform = _hiPlatformService.GetPlatform();
            Log.Message($"{LogHeader} : SetMaskModeConfiguration : IsHiPlatformSupported - {platform}");
            // PlatformD11 is decided by its own toggle and not by the platform comparison below.
            // Every other platform needs to be at least PlatformD.
            if (platform == Platform.PlatformD11)
                return await GetFeatureStatus(ToggleFeatureConstantKeys.D11MaskModeSupported);
            return platform >= Platform.PlatformD;
        }

        private bool IsBabyBoomerPairingSupported()
        {
            // QR pairing here means QrBluetooth or QrLinkOnly, and the pairing type is read anew
            // for each comparison.
            var isQrPairing = PairingType.QrBluetooth == _foundationConfigurationManager.PairingType || PairingType.QrLinkOnly == _foundationConfigurationManager.PairingType;

            Log.Message($"{LogHeader} : {nameof(SetBabyBoomerConfiguration)} : " +
                      $"PairingType - {_foundationConfigurationManager.PairingType} : " +
                      $"IsRfMode - {IsRfMode} and " +
                        $"isQrPairing {isQrPairing}");
            // True for QrLink, Proprietary, QrBluetooth or QrLinkOnly pairing; any other pairing
            // type returns false.
            return IsRfMode || isQrPairing;
        }

        private bool IsBabyBoomerPlatformSupported()
        {
            var platform = _hiPlatformService.GetPlatform();
            Log.Message($"{LogHeader} : SetBabyBoomerConfiguration : " +
                        $"IsHiPlatformSupported - {platform}");
            // This is a stricter floor than mask, ambient and my mode use, since those accept
            // PlatformD.
            return platform >= Platform.PlatformD11;
        }
    }
}
