using System;
using System.Linq;
using System.Threading.Tasks;
using Component.HearingAidConnection.Abstractions;
using DigitalAssistantBackend;
using Foundation.Core.BusinessLayer.Locator;
using Newtonsoft.Json;
using WSA.Foundation.Bluetooth.DigitalAssistant;
using WSA.Foundation.Shared.Abstractions.Models;
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// The digital assistant through the program's own start, against the assistant backend stand-in on this machine
    /// (DIGITAL_ASSISTANT_BACKEND_URL).
    /// </summary>
    public class DigitalAssistantTests
    {
        /// <summary>
        /// On the simulated PL200 the assistant opens from Help; its consent (the check box, Continue) is kept, a problem
        /// the user picks changes the sound of the simulated aids, and the chat settings' revert, once confirmed, restores it.
        /// </summary>
        [Fact]
        public async Task TheAssistantTakesItsConsentChangesTheAidsSoundAndRevertsIt()
        {
            var backend = DigitalAssistantBackendHost.Create(new[] { "--Backend:Port=0" });
            await backend.StartAsync();
            Environment.SetEnvironmentVariable("DIGITAL_ASSISTANT_BACKEND_URL", backend.Urls.First());
            var phone = Walk.PairedHome(Walk.DigitalAssistantSystem);
            try
            {
                phone.Run("menu");
                phone.Run("tap HelpButtonText");
                Walk.Until(phone, "- DigitalAssistant_Title");
                phone.Run("tap DigitalAssistant_Title");
                Walk.Until(phone, "[Checkbox_unselected.png]");
                phone.Run("tap Checkbox_unselected.png");
                phone.Run("tap DigitalAssistantConsentPage_Continue");
                Walk.Until(phone, "[Voices sound too sharp]");
                Assert.True(BasicLocator.CurrentBasic.Resolve<DRALADEX.Core.Services.DBManager.IConfigurationManager>().DigitalAssistantUsePersonalDataAccepted);

                var before = Sound();
                phone.Run("tap Voices sound too sharp");
                Walk.Until(phone, "[UndoSettings]");
                Walk.Until(() => Sound() != before, 10000, () => before);
                // each bot turn shows its text, and no row shows a chat element's type name
                Assert.Contains("- Thanks, let me find better settings.", phone.Screen.Describe());
                Assert.DoesNotContain("ChatElement", phone.Screen.Describe());

                // the chat settings' revert asks first, then puts the aids' original sound back
                phone.Run("tap DigitalAssistant_Settings");
                phone.Run("tap DigitalAssistant_RevertChanges");
                Walk.Until(phone, "DigitalAssistant_TitleConfirmReset");
                phone.Run("tap DigitalAssistant_Ok");
                Walk.Until(() => Sound() == before, 10000, Sound);
            }
            finally
            {
                phone.Stop();
                Environment.SetEnvironmentVariable("DIGITAL_ASSISTANT_BACKEND_URL", null);
                await backend.DisposeAsync();
            }
        }

        /// <summary>
        /// The sound-class gain offsets the left simulated aid holds.
        /// </summary>
        private static string Sound()
        {
            var aids = BasicLocator.CurrentBasic.Resolve<IBleHearingSystemProvider>().BleHearingSystem;
            var context = aids.DigitalAssistant().GetContextInformationAsync(Side.Left, 0).Result;
            return JsonConvert.SerializeObject(new object[] { context.CbfsGainOffsetsRelax, context.CbfsGainOffsetsMusic, context.CbfsGainOffsetsCar, context.CbfsGainOffsetsChallenging });
        }
    }
}
