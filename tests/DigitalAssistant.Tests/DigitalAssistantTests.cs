using System.Linq;
using System.Threading.Tasks;
using Component.DigitalAssistant;
using Xunit;
using static Component.DigitalAssistant.Configuration.Fitting.ClassBasedFrequencyOffsetBands;

namespace DigitalAssistant.Tests
{
    public class DigitalAssistantTests : IClassFixture<BackendFixture>
    {
        public DigitalAssistantTests(BackendFixture backend)
        {
        }

        [Fact]
        public async Task ReportedProblemIsWrittenToTheHearingAidsAndUndoRestoresIt()
        {
            var assistant = new Assistant();
            await assistant.Facade.NavigatedTo();

            await assistant.Tap("Voices sound too sharp");
            Assert.Equal(-2, assistant.Gain("Relax", Band07));
            Assert.Equal(0, assistant.Gain("Relax", Band02));

            await assistant.Tap("UndoSettings");
            Assert.Equal(0, assistant.Gain("Relax", Band07));
        }

        [Fact]
        public async Task RevertChangesRestoresTheSettingsFromBeforeTheAssistant()
        {
            var assistant = new Assistant();
            await assistant.Facade.NavigatedTo();
            await assistant.Tap("Music lacks bass");
            await assistant.Tap("ImproveFurther");
            Assert.Equal(4, assistant.Gain("Music", Band01));

            await assistant.Facade.OpenSettingsActionSheet(false);
            assistant.Platform.Choose(LocalizationKeys.RevertChanges);

            for (var i = 0; i < 50 && assistant.Gain("Music", Band01) != 0; i++) await Task.Delay(100);
            Assert.Equal(0, assistant.Gain("Music", Band01));
        }

        [Fact]
        public async Task GivenDataSharingConsentTravelsWithTheSolutionRequest()
        {
            var assistant = new Assistant();
            await assistant.Platform.SetConfiguration(ConfigurationKeys.ShareDataWithZentanixConsentGivenConfigurationKey, true);
            await assistant.Facade.NavigatedTo();

            await assistant.Tap("Speech in noisy places");

            Assert.Contains("\"UserIsConsentingToShareData\":true", assistant.SentRequests.Last());
        }
    }
}
