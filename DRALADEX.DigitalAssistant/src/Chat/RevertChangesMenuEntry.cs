/*
 * Menu entry that, after confirmation, restores stored fitting values and then restarts the
 * conversation. The OriginalFittingSetting is read from the adapter's configuration under
 * OriginalFittingSettingKey and passed to the programming callback. When nothing is stored, no
 * programming happens but the restart still runs.
 */
using System;
using System.Threading.Tasks;
using DRALADEX.DigitalAssistant.Facade;

namespace DRALADEX.DigitalAssistant.Chat
{
    public class RevertChangesMenuEntry : MenuEntry
    {
        /// <summary>
        /// Configuration key read by RevertSettings; the snapshot must be stored under this same
        /// key to be found.
        /// </summary>
        public const string OriginalFittingSettingKey = "originalFittingSetting";
        private readonly IDigitalAssistantAdapter _digitalAssistantAdapter;
        private readonly Func<Task> _restartConversation;
        private readonly Action<OriginalFittingSetting> _programHi;
        private readonly ILogAdapter _logger;

        public RevertChangesMenuEntry(IDigitalAssistantAdapter digitalAssistantAdapter,
            Func<Task> restartConversation,
            Action<OriginalFittingSetting> programHi, ILogAdapter logger) : base(
            "DigitalAssistant_RevertChanges")
        {
            _digitalAssistantAdapter = digitalAssistantAdapter;
            _restartConversation = restartConversation;
            _programHi = programHi;
            _logger = logger;
        }

        public override async Task Callback()
        {
            var shouldRevert = await _digitalAssistantAdapter.CreateAlert(
                Localize("DigitalAssistant_TitleConfirmReset"),
                "", Localize("DigitalAssistant_Ok"), Localize("DigitalAssistant_Cancel"));
            if (shouldRevert)
            {
                // Awaited in order, so the revert has completed before the conversation restarts.
                await RevertSettings();
                await _restartConversation();
            }
        }

        private string Localize(string localizationKey)
        {
            return _digitalAssistantAdapter.GetLocalizedString(localizationKey);
        }

        private async Task RevertSettings()
        {
            var storedSetting =
                await _digitalAssistantAdapter.GetConfiguration<OriginalFittingSetting>(OriginalFittingSettingKey);
            if (storedSetting != null)
            {
                // The callback is synchronous; the log line is written only after it returns.
                _programHi(storedSetting);
                _logger.Message("DA-RevertSettings: ProgramHI with reverted settings done", null);
            }
        }
    }
}
