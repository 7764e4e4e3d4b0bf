using Acoustic.Core.BusinessLayer.Commands;
using Acoustic.Core.BusinessLayer.HiCommands.AcousticCommandImplementations;
using Foundation.Core.BusinessLayer.Commands;

namespace Acoustic.Core.BusinessLayer.Frame
{
    /// <summary>
    /// Sound balance position (0-15) as a tone; the code is the one the sound balance HiCommand plays.
    /// </summary>
    public class SoundControlCommand : AcousticCommand
    {
        public SoundControlCommand(byte soundControl)
        {
            Classifier = EnumCommandClassifier.CommandClassifierSoundBalance;
            Value = soundControl;
        }

        public override byte GetAcousticValue(byte value) => new SoundBalanceAcousticCommand(value).GetAcousticCommandValue();
    }
}
