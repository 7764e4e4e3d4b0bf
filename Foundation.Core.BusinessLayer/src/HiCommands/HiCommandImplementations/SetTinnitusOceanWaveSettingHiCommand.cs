/*
 * Pairs a program with the TinnitusOceanWaveSetting to write for it, with the target aids or ear
 * side held by HiCommandBase and both values fixed once built.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.BusinessLayer.DataStructures.Tinnitus;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Writes the ocean wave setting of a program.
    /// </summary>
    public class SetTinnitusOceanWaveSettingHiCommand : HiCommandBase
    {
        public SetTinnitusOceanWaveSettingHiCommand(IBasicHearingAid left, IBasicHearingAid right, Program program, TinnitusOceanWaveSetting oceanWaveSetting)
            : base(left, right)
        {
            // No checks run here; a null program only surfaces when ProgramId is read.
            Program = program;
            OceanWaveSetting = oceanWaveSetting;
        }

        public SetTinnitusOceanWaveSettingHiCommand(EnumEarSide earSide, Program program, TinnitusOceanWaveSetting oceanWaveSetting)
            : base(earSide)
        {
            Program = program;
            OceanWaveSetting = oceanWaveSetting;
        }

        /// <summary>
        /// ProgramId below is a plain enum cast of Program.Id, so any Id passes, defined slot or
        /// not, and a null Program throws NullReferenceException on that read.
        /// </summary>
        public Program Program { get; }

        /// <summary>
        /// Slot of the program.
        /// </summary>
        public DataStructures.EnumProgramId ProgramId => (DataStructures.EnumProgramId)Program.Id;

        /// <summary>
        /// Carried as one object and tied to the program above; switching the ocean wave on or off
        /// is a separate command.
        /// </summary>
        public TinnitusOceanWaveSetting OceanWaveSetting { get; }
    }
}
