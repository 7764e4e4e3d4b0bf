/*
 * Drives the assistant end to end against the backend started by BackendFixture. Each test starts
 * its own Assistant, opens the chat with NavigatedTo and taps offered suggestions. It then checks
 * either the gain offsets written to the simulated hearing aids or the body of the last request
 * sent.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Component.DigitalAssistant;
using Component.DigitalAssistant.Configuration;
using WSA.Foundation.Shared.Abstractions.Models;
using Xunit;
using static Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping.ClassBasedFrequencyBands;

namespace DigitalAssistant.Tests
{
    public class DigitalAssistantTests : IClassFixture<BackendFixture>
    {
        /// <summary>
        /// Asking for the fixture makes xUnit start the backend once for this class; the instance
        /// itself is not needed here.
        /// </summary>
        public DigitalAssistantTests(BackendFixture backend)
        {
        }

        [Fact]
        public async Task ReportedProblemIsWrittenToTheHearingAidsAndUndoRestoresIt()
        {
            var assistant = await Assistant.StartAsync();
            await assistant.Facade.NavigatedTo();

            await assistant.Tap("Voices sound too sharp");
            // The solution lowers Band07 of the Relax class by 2 on both sides and leaves Band02
            // at 0.
            Assert.Equal(-2, assistant.Gain("Relax", Band07, Side.Left));
            Assert.Equal(-2, assistant.Gain("Relax", Band07, Side.Right));
            Assert.Equal(0, assistant.Gain("Relax", Band02));

            await assistant.Tap("UndoSettings");
            Assert.Equal(0, assistant.Gain("Relax", Band07));
        }

        [Fact]
        public async Task RevertChangesRestoresTheSettingsFromBeforeTheAssistant()
        {
            var assistant = await Assistant.StartAsync();
            await assistant.Facade.NavigatedTo();
            await assistant.Tap("Music lacks bass");
            await assistant.Tap("ImproveFurther");
            Assert.Equal(4, assistant.Gain("Music", Band01));

            await assistant.Facade.OpenSettingsActionSheet(false);
            // Choosing by localization key works because the platform adapter shows each key as
            // its own text.
            assistant.Platform.Choose(LocalizationKeys.RevertChanges);

            // The revert completes asynchronously. The left side is polled up to 50 times at 100
            // ms, about 5 seconds, before the right side is checked.
            for (var i = 0; i < 50 && assistant.Gain("Music", Band01) != 0; i++) await Task.Delay(100);
            Assert.Equal(0, assistant.Gain("Music", Band01, Side.Right));
        }

        [Fact]
        public async Task GivenDataSharingConsentTravelsWithTheSolutionRequest()
        {
            var assistant = await Assistant.StartAsync();
            // Consent is stored before NavigatedTo, so it is already in place when the chat
            // starts.
            await assistant.Platform.SetConfiguration(ConfigurationKeys.ShareDataWithZentanixConsentGivenConfigurationKey, true);
            await assistant.Facade.NavigatedTo();

            await assistant.Tap("Speech in noisy places");

            Assert.Contains("\"UserIsConsentingToShareData\":true", assistant.SentRequests.Last());
        }

        /// <summary>
        /// The solution request fails while offline, after the settings were read; the retry reads
        /// them again for the same fitting and still gets its solution written.
        /// </summary>
        [Fact]
        public async Task RetryAfterNoInternetWritesTheSolution()
        {
            var assistant = await Assistant.StartAsync();
            await assistant.Facade.NavigatedTo();
            var backendUrl = Environment.GetEnvironmentVariable(DigitalAssistantFacadeConfiguration.BackendUrlSetting);
            // Requests now go to an address where no backend is started, so the solution request
            // fails. The finally block restores the backend address even if Tap throws, so Retry
            // and later tests reach the backend.
            Environment.SetEnvironmentVariable(DigitalAssistantFacadeConfiguration.BackendUrlSetting, "http://127.0.0.1:9");
            try
            {
                await assistant.Tap("Voices sound too sharp");
            }
            finally
            {
                Environment.SetEnvironmentVariable(DigitalAssistantFacadeConfiguration.BackendUrlSetting, backendUrl);
            }

            await assistant.Tap("Retry");
            Assert.Equal(-2, assistant.Gain("Relax", Band07));
        }
    }
}
