using System.Linq;
using Foundation.Core.BusinessLayer.Locator;
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// The first launch the brand record enables: the brand choice and the brand's welcome before the setup, and the
    /// new-feature onboarding after pairing.
    /// </summary>
    public class FirstLaunchTests
    {
        /// <summary>
        /// A brand typed with one letter off is offered as the brand found; continuing stores it as the app's brand and opens its
        /// welcome, whose button leads to the setup selection.
        /// </summary>
        [Fact]
        public void AMistypedBrandIsOfferedAndItsWelcomeLeadsToTheSetupSelection()
        {
            var phone = Walk.Installed();
            try
            {
                Walk.Until(phone, "<TA-BrandNameEntry");
                phone.Run("type TA-BrandNameEntry Draladx");
                phone.Run("tap Continue");
                Walk.Until(phone, "ManualBrandSelection_BrandFoundMessage");
                Assert.Contains("DRALADEX", phone.Screen.Describe());

                phone.Run("tap Continue");
                Walk.Until(phone, "[BrandWelcomePage_ButtonText]");
                var configuration = BasicLocator.CurrentBasic.Resolve<DRALADEX.Core.Services.DBManager.IConfigurationManager>();
                // the record's brand (identifier 1, display id 0)
                Assert.Equal(1, (int)BasicLocator.CurrentBasic.Resolve<DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB.IFoundationConfigurationManager>().AppBrand);
                Assert.Equal(0, (int)configuration.BrandDisplayId);

                phone.Run("tap BrandWelcomePage_ButtonText");
                Walk.Until(phone, "[TA-Bluetooth]");
            }
            finally
            {
                phone.Stop();
            }
        }

        /// <summary>
        /// A wrong brand name shows the not-found message; given again, the app's error toaster, each time; the right name
        /// then goes on to the welcome.
        /// </summary>
        [Fact]
        public void AWrongBrandGivenAgainShowsTheErrorToasterAndTheRightNameGoesOn()
        {
            var phone = Walk.Installed();
            try
            {
                int Toasters() => Google.Android.Material.Snackbar.Snackbar.Shown.Count(shown => shown.Text == "Wrong_Brand_Toast_Message");
                var before = Toasters();
                Walk.Until(phone, "<TA-BrandNameEntry");
                phone.Run("type TA-BrandNameEntry DRAL");
                phone.Run("tap Continue");
                Walk.Until(phone, "ManualBrandSelection_BrandNotFoundMessage");
                phone.Run("tap Continue");
                Walk.Until(() => Toasters() == before + 1, 5000, () => phone.Screen.Describe());
                phone.Run("tap Continue");
                Walk.Until(() => Toasters() == before + 2, 5000, () => phone.Screen.Describe());

                phone.Run("type TA-BrandNameEntry DRALADEX");
                phone.Run("tap Continue");
                Walk.Until(phone, "[BrandWelcomePage_ButtonText]");
            }
            finally
            {
                phone.Stop();
            }
        }

        /// <summary>
        /// Pairing the system whose aids offer the digital assistant shows its onboarding over the home screen: the assistant's
        /// card, then the remote control's; closing it marks the onboarding done, so it does not show again.
        /// </summary>
        [Fact]
        public void PairingAidsWithTheAssistantShowsItsOnboardingOnce()
        {
            var phone = Walk.FreshInstall();
            try
            {
                // the app's configuration cache outlives a phone in this process: this install has not seen the onboarding
                var assistant = BasicLocator.CurrentBasic.Resolve<Component.DigitalAssistant.Facade.IDigitalAssistantFacade>();
                assistant.OnboardingFinished(false).Wait();
                phone.Run("tap [TA-Bluetooth]");
                Walk.Until(phone, "[Ok]");
                phone.Run("tap Ok");
                Walk.Until(phone, "- " + Walk.DigitalAssistantSystem, 20000);
                phone.Run("tap " + Walk.DigitalAssistantSystem);
                Walk.Until(phone, "ConnectionSuccess_ButtonText", 30000);
                phone.Run("tap ConnectionSuccess_ButtonText");

                Walk.Until(phone, "OnboardingFeaturePopup_DA_TitleText", 20000);
                phone.Run("tap OnboardingFeaturePopup_Next_CommandText");
                Walk.Until(phone, "OnboardingFeaturePopup_RT_WelcomeText");
                phone.Run("tap OnboardingFeaturePopup_Close_CommandText");
                Walk.Until(phone, "Program_");

                Walk.Until(() => !assistant.ShouldShowOnboarding().Result, 5000, () => "the onboarding is not marked done");
            }
            finally
            {
                phone.Stop();
            }
        }
    }
}
