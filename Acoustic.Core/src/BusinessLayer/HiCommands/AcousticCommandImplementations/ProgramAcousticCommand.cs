/*
 * Adds the program index to UctHpAbs01 (0x40), so the index is zero-based: 0 selects program 1
 * (0x40) and 5 selects program 6 (0x45).
 */
using Acoustic.Core.BusinessLayer.Commands;

namespace Acoustic.Core.BusinessLayer.HiCommands.AcousticCommandImplementations
{
    /// <summary>
    /// Represents Program
    /// </summary>
    internal class ProgramAcousticCommand : AcousticCommandBase
    {
        private readonly byte _programId;

        public ProgramAcousticCommand(byte programId)
        {
            _programId = programId;
        }

        public override byte GetAcousticCommandValue()
        {
            return (byte) ((byte) CommandProgram.UctHpAbs01 + _programId);
        }
    }
}
