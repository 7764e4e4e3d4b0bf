/*
 * Holds the localized texts for the RT onboarding card as nine string properties. The constructor
 * fills each of them once from an AppResources entry through the base class's UpdateLocalizedText.
 * The properties hold no logic beyond storing through the base class's SetValue.
 */
using System.Diagnostics.CodeAnalysis;
using Foundation.Core.Ui.MVVM;

namespace DRALADEX.Core.ViewModels.OnBoarding
{
    public class RTOnBoardingViewModel : BaseViewModel
    {
        private string _rtOnBoardingHeaderText;
        private string _rtOnBoardingWelcomeText;
        private string _rtOnBoardingVolumeHeaderText;
        private string _rtOnBoardingVolumeDescriptionText;
        private string _rtOnBoardingSoundBalanceHeaderText;
        private string _rtOnBoardingSoundBalanceDescriptionText;
        private string _rtOnBoardingDirectionalHearingHeaderText;
        private string _rtOnBoardingDirectionalHearingDescriptionText;
        private string _rtOnBoardingFeatureInfoText;

        /// <summary>
        /// Every text is read in the constructor, so an instance shows the captions resolved when
        /// it is built. NewFeaturePopupViewModel creates one instance per popup.
        /// </summary>
        public RTOnBoardingViewModel()
        {
            RTOnBoardingHeaderText = UpdateLocalizedText(DRALADEX.Core.Resources.AppResources.OnboardingFeaturePopup_RT_HeaderText);
            RTOnBoardingWelcomeText = UpdateLocalizedText(DRALADEX.Core.Resources.AppResources.OnboardingFeaturePopup_RT_WelcomeText);
            // Volume, sound balance and directional hearing each get a header and a description,
            // so the texts come in matching pairs.
            RTOnBoardingVolumeHeaderText = UpdateLocalizedText(DRALADEX.Core.Resources.AppResources.OnboardingFeaturePopup_RT_VolumeHeaderText);
            RTOnBoardingVolumeDescriptionText = UpdateLocalizedText(DRALADEX.Core.Resources.AppResources.OnboardingFeaturePopup_RT_VolumeDescriptionText);
            RTOnBoardingSoundBalanceHeaderText = UpdateLocalizedText(DRALADEX.Core.Resources.AppResources.OnboardingFeaturePopup_RT_SoundBalanceHeaderText);
            RTOnBoardingSoundBalanceDescriptionText = UpdateLocalizedText(DRALADEX.Core.Resources.AppResources.OnboardingFeaturePopup_RT_SoundBalanceDescriptionText);
            RTOnBoardingDirectionalHearingHeaderText = UpdateLocalizedText(DRALADEX.Core.Resources.AppResources.OnboardingFeaturePopup_RT_DirectionalHearingHeaderText);
            RTOnBoardingDirectionalHearingDescriptionText = UpdateLocalizedText(DRALADEX.Core.Resources.AppResources.OnboardingFeaturePopup_RT_DirectionalHearingDescriptionText);
            // The feature info text is set last and stands apart from the header and description
            // pairs.
            RTOnBoardingFeatureInfoText = UpdateLocalizedText(DRALADEX.Core.Resources.AppResources.OnboardingFeaturePopup_RT_FeatureInfoText);
        }

        /// <summary>
        /// Every setter goes through SetValue, which stores into the matching backing field. A new
        /// caption can be assigned after construction.
        /// </summary>
        public string RTOnBoardingHeaderText
        {
            get { return _rtOnBoardingHeaderText; }
            set { SetValue(ref _rtOnBoardingHeaderText, value); }
        }

        public string RTOnBoardingWelcomeText
        {
            get { return _rtOnBoardingWelcomeText; }
            set { SetValue(ref _rtOnBoardingWelcomeText, value); }
        }

        public string RTOnBoardingVolumeHeaderText
        {
            get { return _rtOnBoardingVolumeHeaderText; }
            set { SetValue(ref _rtOnBoardingVolumeHeaderText, value); }
        }

        public string RTOnBoardingVolumeDescriptionText
        {
            get { return _rtOnBoardingVolumeDescriptionText; }
            set { SetValue(ref _rtOnBoardingVolumeDescriptionText, value); }
        }

        public string RTOnBoardingSoundBalanceHeaderText
        {
            get { return _rtOnBoardingSoundBalanceHeaderText; }
            set { SetValue(ref _rtOnBoardingSoundBalanceHeaderText, value); }
        }

        public string RTOnBoardingSoundBalanceDescriptionText
        {
            get { return _rtOnBoardingSoundBalanceDescriptionText; }
            set { SetValue(ref _rtOnBoardingSoundBalanceDescriptionText, value); }
        }

        public string RTOnBoardingDirectionalHearingHeaderText
        {
            get { return _rtOnBoardingDirectionalHearingHeaderText; }
            set { SetValue(ref _rtOnBoardingDirectionalHearingHeaderText, value); }
        }

        public string RTOnBoardingDirectionalHearingDescriptionText
        {
            get { return _rtOnBoardingDirectionalHearingDescriptionText; }
            set { SetValue(ref _rtOnBoardingDirectionalHearingDescriptionText, value); }
        }

        public string RTOnBoardingFeatureInfoText
        {
            get { return _rtOnBoardingFeatureInfoText; }
            set { SetValue(ref _rtOnBoardingFeatureInfoText, value); }
        }
    }
}
