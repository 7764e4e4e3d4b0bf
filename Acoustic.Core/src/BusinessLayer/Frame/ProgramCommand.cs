using Acoustic.Core.BusinessLayer.Commands;
using Acoustic.Core.BusinessLayer.HiCommands.AcousticCommandImplementations;
using Foundation.Core.BusinessLayer.Commands;

namespace Acoustic.Core.BusinessLayer.Frame
{
    /// <summary>
    /// Zero-based program (cluster) as a tone; the code is the one the program HiCommand plays.
    /// </summary>
    public class ProgramCommand : AcousticCommand
    {
        public ProgramCommand(byte program)
        {
            Classifier = EnumCommandClassifier.CommandClassifierProgram;
            Value = program;
        }

        public override byte GetAcousticValue(byte value) => new ProgramAcousticCommand(value).GetAcousticCommandValue();
    }
}
