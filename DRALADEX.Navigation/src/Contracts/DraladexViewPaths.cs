/*
 * Holds one string constant per page. Each value is the fixed prefix "/Draladex/" followed by
 * exactly the constant's own name, whatever its ending (Page, Screen or View). Because these are
 * const, C# copies each value into every assembly that uses it at build time, so changing a value
 * also means rebuilding those assemblies. A caller and the place the page is registered match only
 * while both use the same constant, so write the constant, not a literal copy of its text.
 */
namespace DRALADEX.Navigation.Contracts
{
    /// <summary>
    /// The paths the app's pages are registered and navigated under.
    /// </summary>
    public static class DraladexViewPaths
    {
        /// <summary>
        /// Constants are kept in ordinal alphabetical order of their names, so a new page goes
        /// where its name sorts. For example, BLEPairingFailedPage comes before BLEPairingPage
        /// because F sorts before P.
        /// </summary>
        public const string AcousticConnectionConfirmationPage = "/Draladex/AcousticConnectionConfirmationPage";

        public const string AcousticConnectionInstructionPage = "/Draladex/AcousticConnectionInstructionPage";

        public const string ActivateStreamingInformationPage = "/Draladex/ActivateStreamingInformationPage";

        public const string BLEInstructionsPage = "/Draladex/BLEInstructionsPage";

        public const string BLENotPairedPage = "/Draladex/BLENotPairedPage";

        public const string BLEPairingFailedPage = "/Draladex/BLEPairingFailedPage";

        public const string BLEPairingPage = "/Draladex/BLEPairingPage";

        public const string BrandWelcomePage = "/Draladex/BrandWelcomePage";

        public const string ConnectionSuccessPage = "/Draladex/ConnectionSuccessPage";

        public const string DebugPage = "/Draladex/DebugPage";

        public const string DirectRemoteFittingPage = "/Draladex/DirectRemoteFittingPage";

        public const string DiscoveredDevicesPage = "/Draladex/DiscoveredDevicesPage";

        public const string EnvironmentSwitchDebugPage = "/Draladex/EnvironmentSwitchDebugPage";

        public const string FirmwareUpdateNotificationDebugPage = "/Draladex/FirmwareUpdateNotificationDebugPage";

        /// <summary>
        /// The name ends in Screen, not Page, and the value keeps that ending, because the segment
        /// after the prefix equals the constant's name unchanged.
        /// </summary>
        public const string FirmwareUpdateNotificationScreen = "/Draladex/FirmwareUpdateNotificationScreen";

        public const string ForegroundServiceControlPage = "/Draladex/ForegroundServiceControlPage";

        public const string HICategorySelectionPage = "/Draladex/HICategorySelectionPage";

        public const string LoadedAssembliesPage = "/Draladex/LoadedAssembliesPage";

        public const string ManualBrandSelectionPage = "/Draladex/ManualBrandSelectionPage";

        public const string MeasurementUnitSelectionPage = "/Draladex/MeasurementUnitSelectionPage";

        public const string NormeVanPage = "/Draladex/NormeVanPage";

        public const string PermissionPage = "/Draladex/PermissionPage";

        public const string PracticeInfoPage = "/Draladex/PracticeInfoPage";

        public const string ProgramSelectorPage = "/Draladex/ProgramSelectorPage";

        public const string QRCodeScanFailurePage = "/Draladex/QRCodeScanFailurePage";

        public const string QRCodeScanningPage = "/Draladex/QRCodeScanningPage";

        public const string SetupSelectionPage = "/Draladex/SetupSelectionPage";

        public const string TelecareCodeSetupPage = "/Draladex/TelecareCodeSetupPage";

        public const string UserRatingRequestDebugPage = "/Draladex/UserRatingRequestDebugPage";

        /// <summary>
        /// This value also keeps its name's View ending rather than Page.
        /// </summary>
        public const string WellbeingDataDebugView = "/Draladex/WellbeingDataDebugView";
    }
}
