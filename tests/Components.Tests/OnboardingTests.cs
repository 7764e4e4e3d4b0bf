/*
 * Opens the onboarding flow on a fresh components host, skips the introduction, and checks the
 * completion callback, the listener's done flag and the tracked skip event.
 */
using System.Threading.Tasks;
using Component.Wellbeing.Onboarding.Services;
using Component.Wellbeing.Onboarding.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace Components.Tests
{
    public class OnboardingTests
    {
        [Fact]
        public void SkippingTheIntroductionSetsTheDoneFlag()
        {
            var host = new ComponentsHost();
            // The onboarding startup and the launch use Application.Current, so an application is
            // set before Configure.
            Application.Current = new Application();
            Component.Wellbeing.Onboarding.Forms.Startup.Configure(host.Provider);
            var launched = false;

            host.Get<IOnboardingService>().LaunchOnboarding(() => launched = true);
            var introduction = (IntroductionViewModel)Application.Current.MainPage.BindingContext;
            // Skipping is driven through the view model bound to the shown main page.
            introduction.SkipIntroductionCommand.Execute(null);

            Assert.True(launched);
            Assert.True(host.Listener.OnboardingDone);
            Assert.Contains(host.Tracking.Events, e => e.ContainsKey("WellBeingOnBoardingSkipped"));
        }
    }
}
