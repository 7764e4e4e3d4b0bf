/*
 * Basic command that selects a program: its request is the code byte 5 followed by the program id
 * exactly as given.
 */
namespace Fapi.Core.Internals.BasicHiCommand
{
    internal class ProgramBasicCommand : BasicHiCommandBase
    {
        private readonly byte _programId;

        public ProgramBasicCommand(byte programId)
            : base()
        {
            _programId = programId;
        }

        public override byte[] GetBasicCommandRequest()
        {
            return new byte[] { 5, _programId };
        }
    }
}
