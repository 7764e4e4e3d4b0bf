/*
 * Battery-status command whose constructor argument serves as both CommandId and Value.
 * GetAcousticValue maps 0 to the left-side battery beep code and 1 to the right-side one.
 */
using Acoustic.Core.BusinessLayer.Frame;
using Foundation.Core.BusinessLayer.Commands;

namespace Acoustic.Core.BusinessLayer.Commands
{
    public class BatteryStatusCommand : AcousticCommand
    {
        public BatteryStatusCommand(byte cmdId)
        {
            CommandId = cmdId;
            Classifier = EnumCommandClassifier.AdcControl;
            Value = cmdId;
        }

        public override byte GetAcousticValue(byte value)
        {
            // Any value other than 0 or 1 leaves this default, the enum's zero value, which is
            // then sent.
            var command = default(CommandEnum);

            switch (value)
            {
                case 0:
                    command = CommandEnum.PwmBatStatBeepL;
                    break;
                case 1:
                    command = CommandEnum.PwmBatStatBeepR;
                    break;
            }

            return (byte)command;
        }
    }
}
