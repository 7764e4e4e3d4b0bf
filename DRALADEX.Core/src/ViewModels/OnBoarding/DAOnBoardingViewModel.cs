/*
 * Holds the four localized text strings of an onboarding popup as bindable properties. The
 * constructor reads each one from the app's resource strings, passes it through the base class's
 * UpdateLocalizedText and stores the result through the matching property setter. All four are set
 * once when the view model is built and stay as they are unless a caller assigns a new value.
 */
using DRALADEX.Core.Resources;

namespace DRALADEX.Core.ViewModels.OnBoarding
{
    public class DAOnBoardingViewModel : BaseViewModel
    {
        private string _daOnBoardingHeaderText;
        private string _daOnBoardingWelcomeQuestionText;
        private string _daOnBoardingWelcomeFeatureText;
        private string _daOnBoardingFeatureInfoText;

        public DAOnBoardingViewModel()
        {
            // Assigns through the properties rather than the fields, so each value passes through
            // SetValue like any later assignment.
            DAOnBoardingHeaderText = UpdateLocalizedText(AppResources.OnboardingFeaturePopup_DA_TitleText);
            DAOnBoardingWelcomeQuestionText = UpdateLocalizedText(AppResources.OnboardingFeaturePopup_DA_WelcomeQuestionText);
            DAOnBoardingWelcomeFeatureText = UpdateLocalizedText(AppResources.OnboardingFeaturePopup_DA_WelcomeFeatureText);
            DAOnBoardingFeatureInfoText = UpdateLocalizedText(AppResources.OnboardingFeaturePopup_DA_FeatureInfoText);
        }

        public string DAOnBoardingHeaderText
        {
            get
            {
                return _daOnBoardingHeaderText;
            }
            set
            {
                // Each setter hands its own backing field to SetValue by reference.
                SetValue(ref _daOnBoardingHeaderText, value);
            }
        }

        public string DAOnBoardingWelcomeQuestionText
        {
            get
            {
                return _daOnBoardingWelcomeQuestionText;
            }
            set
            {
                SetValue(ref _daOnBoardingWelcomeQuestionText, value);
            }
        }

        public string DAOnBoardingWelcomeFeatureText
        {
            get
            {
                return _daOnBoardingWelcomeFeatureText;
            }
            set
            {
                SetValue(ref _daOnBoardingWelcomeFeatureText, value);
            }
        }

        public string DAOnBoardingFeatureInfoText
        {
            get
            {
                return _daOnBoardingFeatureInfoText;
            }
            set
            {
                SetValue(ref _daOnBoardingFeatureInfoText, value);
            }
        }
    }
}
