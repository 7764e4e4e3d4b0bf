using Acoustic.Core.BusinessLayer.Commands;
using Acoustic.Core.BusinessLayer.HiCommands.AcousticCommandImplementations;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;

namespace Acoustic.Core.BusinessLayer.Frame
{
    /// <summary>
    /// Volume position (0-15) as a tone; the code is the one the volume HiCommand plays.
    /// </summary>
    public class VolumeCommand : AcousticCommand
    {
        public VolumeCommand(byte volume, EnumEarSide hiSide)
        {
            Classifier = EnumCommandClassifier.VolumeAdvancedCommand;
            Value = volume;
            HiSide = hiSide;
        }

        public override byte GetAcousticValue(byte value) => new VolumeAcousticCommand(value).GetAcousticCommandValue();
    }
}
