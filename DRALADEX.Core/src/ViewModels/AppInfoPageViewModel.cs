/*
 * Holds the localized texts of an app information page as string properties, one for each heading,
 * paragraph or list entry. The parameterless constructor calls InitializeUi once. InitializeUi
 * fills every property from an AppResources entry passed through the base class's
 * UpdateLocalizedText. The properties are plain auto-properties, so a view binding to them reads
 * whatever was set when construction finished. ImprintPageViewModel creates this class through the
 * locator when its intended-use entry is tapped.
 */
using DRALADEX.Core.Resources;

namespace DRALADEX.Core.ViewModels
{
    public class AppInfoPageViewModel : BaseViewModel
    {
        #region Constructor

        /// <summary>
        /// Takes no dependencies, so the locator can build it without injected services, and every
        /// text is loaded before the constructor returns.
        /// </summary>
        public AppInfoPageViewModel()
        {
            InitializeUi();
        }

        #endregion


        #region Properties

        /// <summary>
        /// Setting any of these properties later only stores the new string, because an
        /// auto-property setter does nothing else.
        /// </summary>
        public string PageTitle { get; set; }

        public string AppInfoBluetoothHeading { get; set; }
        public string AppInfoBluetoothText1 { get; set; }

        /// <summary>
        /// The intended-use section mixes paragraph texts and list-item texts. Declaration order
        /// differs from assignment order, and neither affects the result because each property is
        /// set on its own.
        /// </summary>
        public string AppInfoIntendedUseHeading { get; set; }
        public string AppInfoIntendedUseText1 { get; set; }
        public string AppInfoIntendedUseText2 { get; set; }
        public string AppInfoIntendedUseText3 { get; set; }
        public string AppInfoIntendedUseText4 { get; set; }
        public string AppInfoVolumeListItem { get; set; }
        public string AppInfoListeningSituationListItem { get; set; }
        public string AppInfoSpatialConfiguratorListItem { get; set; }
        public string AppInfoSoundBalanceListItem { get; set; }
        public string AppInfoBatteryStatusListItem { get; set; }
        public string AppInfoExternalAudioSourcesListItem { get; set; }
        public string AppInfoIntendedUseText5 { get; set; }
        public string AppInfoConnectionStatusListItem { get; set; }
        public string AppInfoMotionSensorListItem { get; set; }
        public string AppInfoSoundExposureListItem { get; set; }
        public string AppInfoListeningEffortsListItem { get; set; }

        /// <summary>
        /// There are three compatibility texts side by side: a shared one and one each for iOS and
        /// Android. All three are filled on every platform, and this class does not choose which
        /// one to show.
        /// </summary>
        public string AppInfoDeviceCompatibilityHeading { get; set; }
        public string AppInfoDeviceCompatibilityText1 { get; set; }
        public string AppInfoDeviceCompatibilityText1IosOnly { get; set; }
        public string AppInfoDeviceCompatibilityText1AndroidOnly { get; set; }

        public string AppInfoControlSignalsHeading { get; set; }
        public string AppInfoControlSignalsText1 { get; set; }

        #endregion

        #region Private methods

        /// <summary>
        /// Runs once from the constructor, and each line maps one resource key to one property.
        /// Adding a text means declaring a property and adding its assignment here.
        /// </summary>
        private void InitializeUi()
        {
            PageTitle = UpdateLocalizedText(AppResources.AppInfo_Title);

            AppInfoBluetoothHeading = UpdateLocalizedText(AppResources.AppInfo_Bluetooth_Heading);
            AppInfoBluetoothText1 = UpdateLocalizedText(AppResources.AppInfo_Bluetooth_text1);

            AppInfoIntendedUseHeading = UpdateLocalizedText(AppResources.AppInfo_Intended_Use_Heading);
            AppInfoIntendedUseText1 = UpdateLocalizedText(AppResources.AppInfo_Intended_Use_text1);
            AppInfoIntendedUseText2 = UpdateLocalizedText(AppResources.AppInfo_Intended_Use_text2);
            AppInfoIntendedUseText3 = UpdateLocalizedText(AppResources.AppInfo_Intended_Use_text3);
            AppInfoIntendedUseText4 = UpdateLocalizedText(AppResources.AppInfo_Intended_Use_text4);
            // Text5 is assigned with the other paragraph texts, although its property is declared
            // among the list items.
            AppInfoIntendedUseText5 = UpdateLocalizedText(AppResources.AppInfo_Intended_Use_text5);

            AppInfoVolumeListItem = UpdateLocalizedText(AppResources.AppInfo_Volume_ListItem);
            AppInfoListeningSituationListItem = UpdateLocalizedText(AppResources.AppInfo_Listening_Situation_ListItem);
            AppInfoSpatialConfiguratorListItem = UpdateLocalizedText(AppResources.AppInfo_SpatialConfigurator_ListItem);
            AppInfoSoundBalanceListItem = UpdateLocalizedText(AppResources.AppInfo_SoundBalance_ListItem);
            AppInfoBatteryStatusListItem = UpdateLocalizedText(AppResources.AppInfo_Battery_Status_ListItem);
            AppInfoExternalAudioSourcesListItem =
                UpdateLocalizedText(AppResources.AppInfo_External_audio_sources_ListItem);
            AppInfoConnectionStatusListItem = UpdateLocalizedText(AppResources.AppInfo_Connection_Status_ListItem);
            AppInfoMotionSensorListItem = UpdateLocalizedText(AppResources.AppInfo_Motion_Sensor_ListItem);
            AppInfoSoundExposureListItem = UpdateLocalizedText(AppResources.AppInfo_Sound_Exposure_ListItem);
            AppInfoListeningEffortsListItem = UpdateLocalizedText(AppResources.AppInfo_Listening_Efforts_ListItem);

            AppInfoDeviceCompatibilityHeading =
                UpdateLocalizedText(AppResources.AppInfo_Device_Compatibility_Heading);
            AppInfoDeviceCompatibilityText1 = UpdateLocalizedText(AppResources.AppInfo_Device_Compatibility_Text1);
            AppInfoDeviceCompatibilityText1IosOnly =
                UpdateLocalizedText(AppResources.AppInfo_Device_Compatibility_Text1_ios_only);
            AppInfoDeviceCompatibilityText1AndroidOnly =
                UpdateLocalizedText(AppResources.AppInfo_Device_Compatibility_Text1_AndroidOnly);

            AppInfoControlSignalsHeading = UpdateLocalizedText(AppResources.AppInfo_Control_Signals_Heading);
            AppInfoControlSignalsText1 = UpdateLocalizedText(AppResources.AppInfo_Control_Signals_text1);
        }

        #endregion
    }
}
