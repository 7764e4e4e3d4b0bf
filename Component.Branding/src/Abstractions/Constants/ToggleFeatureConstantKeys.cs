/*
 * Lists the 28 feature toggle key strings of a brand record. Through nameof, each key's text
 * equals its own constant name, so renaming a constant changes the key it stands for.
 */
namespace Component.Branding.Abstractions.Constants
{
    /// <summary>
    /// Names of the feature toggles in a brand record.
    /// </summary>
    public static class ToggleFeatureConstantKeys
    {
        /// <summary>
        /// The values are const, so they are copied into referencing assemblies at compile time,
        /// and changing one needs those assemblies rebuilt.
        /// </summary>
        public const string BluetoothPairing = nameof(BluetoothPairing);

        public const string CallControl = nameof(CallControl);

        public const string D11MaskModeSupported = nameof(D11MaskModeSupported);

        public const string DigitalAssistant = nameof(DigitalAssistant);

        public const string ForegroundService = nameof(ForegroundService);

        public const string GeneralConsent = nameof(GeneralConsent);

        public const string GeneralSurvey = nameof(GeneralSurvey);

        public const string HandsFree = nameof(HandsFree);

        public const string IsRunDevice = nameof(IsRunDevice);

        public const string IsSoundBalanceEnabled = nameof(IsSoundBalanceEnabled);

        /// <summary>
        /// The list is in ordinal order, where capitals sort before lower case. That puts
        /// IsSoundBalanceEnabled before IsieNotification, and UseDigitalAssistantNoSolutionHandler
        /// before UserCanDecoupleVolumeSlider.
        /// </summary>
        public const string IsieNotification = nameof(IsieNotification);

        public const string MaskMode = nameof(MaskMode);

        public const string MyMode = nameof(MyMode);

        public const string OrionLogin = nameof(OrionLogin);

        /// <summary>
        /// The key text keeps both leading capitals, giving QRCode.
        /// </summary>
        public const string QRCode = nameof(QRCode);

        public const string RunPairing = nameof(RunPairing);

        public const string SendLogs = nameof(SendLogs);

        public const string ShareWearingTime = nameof(ShareWearingTime);

        public const string ShowBrandSelectionPage = nameof(ShowBrandSelectionPage);

        public const string ShowSetupSelectionPage = nameof(ShowSetupSelectionPage);

        public const string Telecare = nameof(Telecare);

        /// <summary>
        /// The key text keeps the identifier's casing exactly, here the capital B in UnBranded.
        /// </summary>
        public const string UnBrandedPrivateLabel = nameof(UnBrandedPrivateLabel);

        public const string UseDigitalAssistantNoSolutionHandler = nameof(UseDigitalAssistantNoSolutionHandler);

        public const string UserCanDecoupleVolumeSlider = nameof(UserCanDecoupleVolumeSlider);

        public const string UserGuide = nameof(UserGuide);

        public const string VibeLogin = nameof(VibeLogin);

        public const string WebSupport = nameof(WebSupport);

        public const string ZoomAndRelax = nameof(ZoomAndRelax);
    }
}
