/*
 * Supplies the text keys for program-handling values in a single version, 2.2, split into client
 * inputs and one client status output, with no command group. Each key string equals its property
 * name, so ProgramHandlingService.Version_2_2.ClientStatusOutputs.CurrentHearingProgram yields
 * "CurrentHearingProgram".
 */
namespace BluetoothLE.Fapi.Core.HiCommands.ParStoreData
{
    public static class ProgramHandlingService
    {       
        /// <summary>
        /// Fixed at 26 and read separately from the keys.
        /// </summary>
        public static int ServiceId { get; } = 26;

        public static ProgramHandlingService__2_2 Version_2_2 { get; } = new ProgramHandlingService__2_2();

        public class ProgramHandlingService__2_2
        {
            public ProgramHandlingServiceClientInputs__2_2 ClientInputs { get; } = new ProgramHandlingServiceClientInputs__2_2();

            public ProgramHandlingServiceClientStatusOutputs__2_2 ClientStatusOutputs { get; } = new ProgramHandlingServiceClientStatusOutputs__2_2();

            public class ProgramHandlingServiceClientInputs__2_2
            {
                public string ComplementaryListeningSituationActive { get; } = "ComplementaryListeningSituationActive";

                public string ListeningSituation { get; } = "ListeningSituation";

                public string ListSitModified { get; } = "ListSitModified";

                public string NumberOfActivePrograms { get; } = "NumberOfActivePrograms";

                public string RfProgramCategoryId { get; } = "RfProgramCategoryId";

                public string RfProgramNameHasBeenUserDefined { get; } = "RfProgramNameHasBeenUserDefined";

                /// <summary>
                /// RfProgramNameHp1 through RfProgramNameHp6 are six separate properties with no
                /// indexed lookup, so choosing one by number means naming that property in code.
                /// </summary>
                public string RfProgramNameHp1 { get; } = "RfProgramNameHp1";

                public string RfProgramNameHp2 { get; } = "RfProgramNameHp2";

                public string RfProgramNameHp3 { get; } = "RfProgramNameHp3";

                public string RfProgramNameHp4 { get; } = "RfProgramNameHp4";

                public string RfProgramNameHp5 { get; } = "RfProgramNameHp5";

                public string RfProgramNameHp6 { get; } = "RfProgramNameHp6";

                public string TcoilProgram { get; } = "TcoilProgram";

                public string TvTransmitterProgram { get; } = "TvTransmitterProgram";
            }

            public class ProgramHandlingServiceClientStatusOutputs__2_2
            {
                public string CurrentHearingProgram { get; } = "CurrentHearingProgram";
            }
        }
    }
}
