/*
 * Settings entry that reprograms the connected hearing system with a snapshot of settings kept in
 * configuration. After the user confirms, it loads a dictionary keyed by fitting id and reads the
 * device's assistant GUID as the current id. It then writes the matching snapshot's strength
 * values and CBFS offsets back to the device. Missing stored data returns silently. A lost
 * connection or a failed context read or write shows the not-connected alert, and an id without a
 * snapshot shows the wrong-device alert.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Component.DigitalAssistant.Facade;
using Component.DigitalAssistant.Utils;
using Component.DigitalAssistant.Wrapper.Adapter;
using Component.DigitalAssistant.Wrapper.Model;
using Component.Domain.Model;

namespace Component.DigitalAssistant.Chat.MenuEntries
{
    public class RevertChangesMenuEntry : MenuEntry
    {
        /// <summary>
        /// This key is NOT used anymore and kept only for data migration of an older version of a settings structure
        /// </summary>
        public const string LegacyOriginalFittingSettingKey = "originalFittingSetting";

        /// <summary>
        /// Configuration key of the dictionary that maps a fitting id to its OriginalFittingSetting
        /// snapshot; RevertSettings reads it.
        /// </summary>
        public const string OriginalFittingSettingsKey = "originalFittingSettings";
        private readonly IDigitalAssistantAdapter _digitalAssistantAdapter;
        private readonly IHearingSystemAdapter _hearingSystemAdapter;
        private readonly ILogAdapter _logger;

        public RevertChangesMenuEntry(
            IDigitalAssistantAdapter digitalAssistantAdapter,
            IHearingSystemAdapter hearingSystemAdapter,
            ILogAdapter logger
            )
            : base(LocalizationKeys.RevertChanges)
        {
            _digitalAssistantAdapter = digitalAssistantAdapter;
            _hearingSystemAdapter = hearingSystemAdapter;
            _logger = logger;
        }

        public override async Task<bool> Invoke()
        {
            // Anything but a true alert result returns false, so SettingsMenu does not restart the
            // chat.
            var shouldRevert = await ShowConfirmResetAlert();

            if (shouldRevert)
            {
                RevertSettings();
                return true;
            }

            return false;
        }

        private async Task<bool> ShowConfirmResetAlert()
        {
            return await _digitalAssistantAdapter.CreateAlert(Localize(LocalizationKeys.TitleConfirmReset), "", Localize(LocalizationKeys.Ok), Localize(LocalizationKeys.Cancel));
        }

        private string Localize(string localizationKey)
        {
            return _digitalAssistantAdapter.GetLocalizedString(localizationKey);
        }

        private async Task RevertSettings()
        {
            var originalFittingSettings = await _digitalAssistantAdapter.GetConfiguration<Dictionary<string, OriginalFittingSetting>>(OriginalFittingSettingsKey);
            // A null dictionary means there is nothing to revert, and the method returns without
            // showing any alert.
            if (originalFittingSettings == null) return;

            var connectedHiFittingId = await GetCurrentFittingId();
            // Example: with stored keys "A" and "B", a connected GUID "B" programs snapshot B,
            // while a GUID "C" or a null id shows the wrong-device alert.
            if (connectedHiFittingId != null && originalFittingSettings.ContainsKey(connectedHiFittingId))
            {
                await RevertToOriginalSettings(originalFittingSettings[connectedHiFittingId]);
            }
            else
            {
                await ShowWrongFittingIdAlert();
            }
        }

        private async Task<string> GetCurrentFittingId()
        {
            // No context read is attempted while disconnected; the caller still receives null.
            if (!_hearingSystemAdapter.IsConnected)
            {
                await ShowNoHiConnectionAlert();
                return null;
            }

            try
            {
                var contextInformation = await _hearingSystemAdapter.GetContextInformationAsync();
                // The null-conditional reads give null when the settings context or assistant
                // status is absent, and the caller handles that like an unknown id.
                return contextInformation.HiSettingsContext?.DigitalAssistantStatus?.DigitalAssistantGUID;
            }
            catch
            {
                // Any exception from the context read is reported to the user as a lost
                // connection.
                await ShowNoHiConnectionAlert();
                return null;
            }
        }

        private async Task RevertToOriginalSettings(OriginalFittingSetting settingsToProgram)
        {
            // Only these five values are written back; they mirror the fields that
            // OriginalFittingSetting.CreateFromActorSettings captures.
            var actorSettings = new ActorSettings
            {
                CBFS_GainOffsets = settingsToProgram.CbfsGainOffsets,
                CBFS_CR1Offsets = settingsToProgram.CbfsCr1Offsets,
                CBFS_CR2Offsets = settingsToProgram.CbfsCr2Offsets,

                OwnVoiceStrength = settingsToProgram.OwnVoiceStrength,
                NaturalFocusStrength = settingsToProgram.NaturalFocusStrength,
            };

            try
            {
                await _hearingSystemAdapter.SetDigitalAssistantActorSettingsAsync(actorSettings);
                _logger.Message("DA-RevertSettings: ProgramHI with reverted settings done");
            }
            catch (System.Exception)
            {
                // Any programming failure, whatever its cause, is shown as the not-connected
                // alert, and nothing is logged.
                await ShowNoHiConnectionAlert();
            }
        }

        private async Task ShowWrongFittingIdAlert()
        {
            await _digitalAssistantAdapter.CreateAlert(Localize(LocalizationKeys.RevertChangesWrongHi), "");
        }

        private async Task ShowNoHiConnectionAlert()
        {
            await _digitalAssistantAdapter.CreateAlert(Localize(LocalizationKeys.DeviceNotConnected), "");
        }
    }
}
