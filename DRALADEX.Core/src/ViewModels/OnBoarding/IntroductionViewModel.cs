/*
 * Supplies the onboarding introduction screen with its text and background colors and its
 * localized brand name and description, all read once in the constructor.
 */
using DRALADEX.Core.Services.Branding;
using System.Drawing;

namespace DRALADEX.Core.ViewModels.OnBoarding
{
    public class IntroductionViewModel : BaseViewModel
    {
        public IntroductionViewModel(Component.Onboarding.IColorRepository colorRepository,
            Component.Contracts.ILocalizationService localizationService)
        {
            // .Result waits for each color lookup to finish before the constructor continues.
            TextColor = colorRepository.Retrieve(ColorConfigurator.IntroductionTextColor).Result;
            BackgroundColor = colorRepository.Retrieve(ColorConfigurator.IntroductionBackgroundColor).Result;
            // BrandName is assigned before DescriptionText because the description text is
            // formatted with it.
            BrandName = localizationService.GetLocalizedString("BrandName");
            DescriptionText = localizationService.GetLocalizedString("OnboardingIntroduction_Description", BrandName);
        }

        public string DescriptionText { get; set; }
        public Color TextColor { get; }
        public Color BackgroundColor { get; }
        public string BrandName { get; }

    }
}
