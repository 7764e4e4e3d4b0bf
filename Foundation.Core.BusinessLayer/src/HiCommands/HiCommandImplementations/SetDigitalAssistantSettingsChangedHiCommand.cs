/*
 * Carries one flag marking the digital assistant settings as changed or not, sent to the target
 * that HiCommandBase takes as aid objects or an ear side.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Marks the digital assistant settings as changed.
    /// </summary>
    public class SetDigitalAssistantSettingsChangedHiCommand : HiCommandBase
    {
        public SetDigitalAssistantSettingsChangedHiCommand(IBasicHearingAid left, IBasicHearingAid right, bool settingsChanged)
            : base(left, right)
        {
            SettingsChanged = settingsChanged;
        }

        public SetDigitalAssistantSettingsChangedHiCommand(EnumEarSide earSide, bool settingsChanged)
            : base(earSide)
        {
            SettingsChanged = settingsChanged;
        }

        /// <summary>
        /// Because it is a bool and not a fixed true, the same command can also clear the changed
        /// mark.
        /// </summary>
        public bool SettingsChanged { get; }
    }
}
