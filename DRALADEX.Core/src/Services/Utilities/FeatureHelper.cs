/*
 * Answers feature-toggle questions from the branding service: each property asks it for one toggle
 * key and is true only when the status is FeatureStatus.Available. The service is resolved once
 * from the basic locator in the constructor. Every property access queries it again and waits
 * synchronously on the returned task, so no value is cached.
 */
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Constants;
using Component.Branding.Abstractions.Enums;
using DRALADEX.Core.Models.Branding;
using WSA.Foundation.Locator.Basic;

namespace DRALADEX.Core.Services.Utilities;

public class FeatureHelper
{
    private IBrandingService _brandingService;

    public FeatureHelper()
    {
        ResolveContainerObjects();
    }

    private void ResolveContainerObjects()
    {
        _brandingService = BasicLocator.CurrentBasic.CreateInstance<IBrandingService>();
    }

    public bool ZoomAndRelax => GetFeatureStatus(ToggleFeatureConstantKeys.ZoomAndRelax);

    public bool Telecare => GetFeatureStatus(ToggleFeatureConstantKeys.Telecare);

    public bool QRCode => GetFeatureStatus(ToggleFeatureConstantKeys.QRCode);

    public bool RunPairing => GetFeatureStatus(ToggleFeatureConstantKeys.RunPairing);

    public bool DigitalAssistant => GetFeatureStatus(ToggleFeatureConstantKeys.DigitalAssistant);

    public bool BluetoothPairing => GetFeatureStatus(ToggleFeatureConstantKeys.BluetoothPairing);

    public bool DecoupledVolume => GetFeatureStatus(ToggleFeatureConstantKeys.UserCanDecoupleVolumeSlider);

    public ClusterPairing ClusterPairing => GetClusterPairing();

    private bool GetFeatureStatus(string featurename)
    {
        return _brandingService.GetFeatureStatus(featurename).Result == FeatureStatus.Available;
    }

    /// <summary>
    /// Builds a new ClusterPairing on each access from two more toggles, IsRunDevice and
    /// IsSoundBalanceEnabled.
    /// </summary>
    private ClusterPairing GetClusterPairing()
    {
        return new ClusterPairing
        {
            IsRunDevice = GetFeatureStatus(ToggleFeatureConstantKeys.IsRunDevice),
            IsSoundBalanceEnabled = GetFeatureStatus(ToggleFeatureConstantKeys.IsSoundBalanceEnabled)
        };
    }
}
