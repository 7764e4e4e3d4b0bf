/*
 * Builds the payload that turns one system sound on or off. The constructor maps the sound enum to
 * a channel byte from 0 to 6 and fixes the classifier and command id 6. GetCommandValues then
 * writes an enable flag and that channel byte into the default-header builder. An unmapped enum
 * value throws in the constructor, so a bad id never reaches GetCommandValues.
 */
using System;
using Foundation.Core.BusinessLayer.Commands;
using BluetoothLE.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands
{
    [Obsolete(@"Not used any more")]
    public class EnableSystemSoundsAdvancedControlCommand : AdvancedControlCommandBase
    {
        private byte _systemSoundId;
        private bool _enable;

        public EnableSystemSoundsAdvancedControlCommand(EnumSystemSoundsState systemSoundId, bool enable)
        {
            Classifier = EnumCommandClassifier.HYBRID_SETTINGS;
            CommandId = 6;
            _systemSoundId = ResolveSystemSoundsState(systemSoundId);
            _enable = enable;
        }

        /// <summary>
        /// Maps each of the seven listed cases to its own byte; for example, LOW_BATTERY gives 0x6.
        /// The starting 0x0 is always either overwritten or left unused because the default case
        /// throws.
        /// </summary>
        private byte ResolveSystemSoundsState(EnumSystemSoundsState systemSoundState)
        {
            byte channelNumber = 0x0;

            switch (systemSoundState)
            {
                case EnumSystemSoundsState.HP_CHANGE:
                    channelNumber = 0x0;
                    break;
                case EnumSystemSoundsState.POWER_ON_OFF:
                    channelNumber = 0x1;
                    break;
                case EnumSystemSoundsState.VC_CSC_CHANGE:
                    channelNumber = 0x2;
                    break;
                case EnumSystemSoundsState.VC_CSC_UPDOWN_LIMIT:
                    channelNumber = 0x3;
                    break;
                case EnumSystemSoundsState.VC_CSC_DEFAULT:
                    channelNumber = 0x4;
                    break;
                case EnumSystemSoundsState.IZOOM_UPDOWN_LIMIT:
                    channelNumber = 0x5;
                    break;
                case EnumSystemSoundsState.LOW_BATTERY:
                    channelNumber = 0x6;
                    break;
                default:
                    // Any value outside the seven cases, including an integer cast to the enum,
                    // throws ArgumentOutOfRangeException.
                    throw new ArgumentOutOfRangeException("systemSoundState", systemSoundState, null);
            }

            return channelNumber;
        }

        public override byte[] GetCommandValues()
        {
            var systemSound = _systemSoundId;
            var enableFlag = (byte)(_enable ? 0x1 : 0x0);

            // The flag goes in with the arguments (4, 0) and the channel with (4, 1). For example,
            // enabling POWER_ON_OFF writes 1 and then 1, and disabling HP_CHANGE writes 0 and then
            // 0.
            return GenerateCommandValueBuilderWithDefaultHeader().WithCommandParameterValue(enableFlag, 4, 0).WithCommandParameterValue(systemSound, 4, 1).Build();
        }
    }
}
