/*
 * Adds 0x40 to the program id to form the command byte; e.g. program 3 gives 0x43, and sums past
 * 0xFF wrap.
 */
namespace Acoustic.Core.BusinessLayer.HiCommands
{
    public class ProgramAcousticCommand : AcousticCommandBase
    {
        private byte _programId;

        public ProgramAcousticCommand(byte programId)
        {
            _programId = programId;
        }

        public override byte GetAcousticCommandValue()
        {
            return (byte) (_programId + 0x40);
        }
    }
}
