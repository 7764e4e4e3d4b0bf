/*
 * Supplies the digital assistant onboarding popup with four localized text strings and two
 * branding colors. The constructor fills everything once. Each text resource is passed through
 * UpdateLocalizedText before it is stored, and then both colors are read from the injected color
 * repository.
 */
using System.Drawing;
using Component.Contracts;
using Component.Onboarding;

namespace DRALADEX.Core.ViewModels.OnBoarding
{
    public class DigitalAssistantOnBoardingViewModel : BaseViewModel
    {
        /// <summary>
        /// These are backing fields for the four text properties, which write them through
        /// SetValue.
        /// </summary>
        private string _daOnBoardingHeaderText;
        private string _daOnBoardingWelcomeQuestionText;
        private string _daOnBoardingWelcomeFeatureText;
        private string _daOnBoardingFeatureInfoText;

        public DigitalAssistantOnBoardingViewModel(IColorRepository colorRepository)
        {
            DAOnBoardingHeaderText = UpdateLocalizedText(Resources.AppResources.OnboardingFeaturePopup_DA_TitleText);
            DAOnBoardingWelcomeQuestionText =
                UpdateLocalizedText(Resources.AppResources.OnboardingFeaturePopup_DA_WelcomeQuestionText);
            DAOnBoardingWelcomeFeatureText =
                UpdateLocalizedText(Resources.AppResources.OnboardingFeaturePopup_DA_WelcomeFeatureText);
            DAOnBoardingFeatureInfoText = UpdateLocalizedText(Resources.AppResources.OnboardingFeaturePopup_DA_FeatureInfoText);
            // This runs after the texts are set, so the constructor returns only once both color
            // lookups have finished.
            SetColorsFromBranding(colorRepository);
        }

        /// <summary>
        /// These are assigned directly in SetColorsFromBranding, not through SetValue as the text
        /// properties are.
        /// </summary>
        public Color BackgroundColor { get; private set; }
        public Color TextColor { get; private set; }

        private void SetColorsFromBranding(IColorRepository colorRepository)
        {
            // Each .Result blocks the calling thread until the repository task finishes, and a
            // faulted task is thrown from the constructor as an AggregateException.
            BackgroundColor = colorRepository.Retrieve(ColorKeys.BackgroundColor).Result;
            TextColor = colorRepository.Retrieve(ColorKeys.TextColor).Result;
        }

        public string DAOnBoardingHeaderText
        {
            get => _daOnBoardingHeaderText;
            set => SetValue(ref _daOnBoardingHeaderText, value);
        }

        public string DAOnBoardingWelcomeQuestionText
        {
            get => _daOnBoardingWelcomeQuestionText;
            set => SetValue(ref _daOnBoardingWelcomeQuestionText, value);
        }

        public string DAOnBoardingWelcomeFeatureText
        {
            get => _daOnBoardingWelcomeFeatureText;
            set => SetValue(ref _daOnBoardingWelcomeFeatureText, value);
        }

        public string DAOnBoardingFeatureInfoText
        {
            get => _daOnBoardingFeatureInfoText;
            set => SetValue(ref _daOnBoardingFeatureInfoText, value);
        }
    }
}
