/*
 * Pairs a program with the TinnitusNoisePreset to write into it, with the target aids or ear side
 * given to HiCommandBase and both values fixed at construction.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.BusinessLayer.DataStructures.Tinnitus;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Writes the tinnitus noise preset of a program.
    /// </summary>
    public class SetTinnitusNoisePresetHiCommand : HiCommandBase
    {
        public SetTinnitusNoisePresetHiCommand(IBasicHearingAid left, IBasicHearingAid right, Program program, TinnitusNoisePreset tinnitusNoisePreset)
            : base(left, right)
        {
            Program = program;
            // Neither value is checked here; a null program only shows up when ProgramId is read.
            TinnitusNoisePreset = tinnitusNoisePreset;
        }

        public SetTinnitusNoisePresetHiCommand(EnumEarSide earSide, Program program, TinnitusNoisePreset tinnitusNoisePreset)
            : base(earSide)
        {
            Program = program;
            TinnitusNoisePreset = tinnitusNoisePreset;
        }

        /// <summary>
        /// ProgramId below comes from casting Program.Id to EnumProgramId; the cast accepts any Id,
        /// defined slot or not, and throws NullReferenceException when Program is null.
        /// </summary>
        public Program Program { get; }

        /// <summary>
        /// Slot of the program.
        /// </summary>
        public DataStructures.EnumProgramId ProgramId => (DataStructures.EnumProgramId)Program.Id;

        /// <summary>
        /// The preset is applied only to the program above, so the same preset can be sent to
        /// different slots with separate commands.
        /// </summary>
        public TinnitusNoisePreset TinnitusNoisePreset { get; }
    }
}
