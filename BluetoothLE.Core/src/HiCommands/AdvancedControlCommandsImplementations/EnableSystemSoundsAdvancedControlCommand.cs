/*
 * Builds the system sounds enable command, id 6. The constructor maps the sound state enum to a
 * number from 0 to 6 at construction, so an unknown value throws when the object is made rather
 * than when it is sent. GetCommandValues packs the enable flag and that number into byte 4.
 * Because the builder ORs each parameter into the byte, the flag in bit 0 and the id shifted left
 * by one share it without overwriting each other.
 */
using System;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands.AdvancedControlCommandsImplementations
{
    /// <summary>
    /// Packs enable flag and sound id into byte 4: bit 0 enable, bits 1 and up the id.
    /// </summary>
    internal class EnableSystemSoundsAdvancedControlCommand : AdvancedControlCommandBase
    {
        /// <summary>
        /// Holds the mapped number, 0 to 6. After the one-bit shift it lands in bits 1 to 3, which
        /// stays clear of the enable bit.
        /// </summary>
        private readonly byte _systemSoundId;
        private readonly bool _enable;

        public EnableSystemSoundsAdvancedControlCommand(EnumSystemSoundsState systemSoundId, bool enable)
        {
            Classifier = EnumCommandClassifier.CommandClassifierSystemSounds;
            CommandId = 6;

            _systemSoundId = ResolveSystemSoundsState(systemSoundId);
            _enable = enable;
        }

        /// <summary>
        /// Maps the seven states to 0 to 6; any other value throws ArgumentOutOfRangeException.
        /// </summary>
        private byte ResolveSystemSoundsState(EnumSystemSoundsState systemSoundState)
        {
            // The initial 0 is never returned: every case assigns a value or throws. It only
            // satisfies definite assignment.
            byte systemSoundsStateByte = 0;

            switch (systemSoundState)
            {
                case EnumSystemSoundsState.SystemSounds1:
                    systemSoundsStateByte = 0;
                    break;
                case EnumSystemSoundsState.SystemSounds2:
                    systemSoundsStateByte = 1;
                    break;
                case EnumSystemSoundsState.SystemSounds3:
                    systemSoundsStateByte = 2;
                    break;
                case EnumSystemSoundsState.SystemSounds4:
                    systemSoundsStateByte = 3;
                    break;
                case EnumSystemSoundsState.SystemSounds5:
                    systemSoundsStateByte = 4;
                    break;
                case EnumSystemSoundsState.SystemSounds6:
                    systemSoundsStateByte = 5;
                    break;
                case EnumSystemSoundsState.SystemSounds7:
                    systemSoundsStateByte = 6;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("systemSoundState", systemSoundState, null);
            }

            return systemSoundsStateByte;
        }

        public override byte[] GetCommandValues()
        {
            const byte systemSoundsIdIndex = 4;
            // Shift 1 leaves bit 0 free for the enable flag. The largest id, 6, becomes 12, so
            // bits 4 to 7 stay zero.
            const int systemSoundsIdShifting = 1;

            const byte systemSoundsEnableIndex = 4;
            const int systemSoundsEnableShifting = 0;

            // Example: SystemSounds3 enabled gives (2 << 1) | 1 = 5 in byte 4.
            var systemSoundId = _systemSoundId;
            // A bool becomes exactly 0 or 1, so with shift 0 it can touch only bit 0.
            var systemSoundEnable = (byte)(_enable ? 1 : 0);

            return GenerateCommandValueBuilderWithDefaultHeader()
                .WithCommandParameterValue(systemSoundEnable, systemSoundsEnableIndex, systemSoundsEnableShifting)
                .WithCommandParameterValue(systemSoundId, systemSoundsIdIndex, systemSoundsIdShifting)
                .Build();
        }
    }
}
